namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    /// <summary>
    /// The exception behind a model error, as the service reports it.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ModelErrorException : System.ComponentModel.INotifyPropertyChanged
    {
        private MethodBase _targetSite;
        private string _stackTrace;
        private string _message;
        private System.Collections.Generic.IDictionary<string, object> _data;
        private ModelErrorException _innerException;
        private string _helpLink;
        private string _source;
        private int _hResult;

        [Newtonsoft.Json.JsonProperty("targetSite", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MethodBase TargetSite
        {
            get { return _targetSite; }

            set
            {
                if (_targetSite != value)
                {
                    _targetSite = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("stackTrace", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StackTrace
        {
            get { return _stackTrace; }

            set
            {
                if (_stackTrace != value)
                {
                    _stackTrace = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("message", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Message
        {
            get { return _message; }

            set
            {
                if (_message != value)
                {
                    _message = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("data", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.Generic.IDictionary<string, object> Data
        {
            get { return _data; }

            set
            {
                if (_data != value)
                {
                    _data = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("innerException", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ModelErrorException InnerException
        {
            get { return _innerException; }

            set
            {
                if (_innerException != value)
                {
                    _innerException = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("helpLink", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string HelpLink
        {
            get { return _helpLink; }

            set
            {
                if (_helpLink != value)
                {
                    _helpLink = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("source", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Source
        {
            get { return _source; }

            set
            {
                if (_source != value)
                {
                    _source = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("hResult", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int HResult
        {
            get { return _hResult; }

            set
            {
                if (_hResult != value)
                {
                    _hResult = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static ModelErrorException FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ModelErrorException>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public enum ModelValidationState
    {
        [System.Runtime.Serialization.EnumMember(Value = @"Unvalidated")]
        Unvalidated = 0,

        [System.Runtime.Serialization.EnumMember(Value = @"Invalid")]
        Invalid = 1,

        [System.Runtime.Serialization.EnumMember(Value = @"Valid")]
        Valid = 2,

        [System.Runtime.Serialization.EnumMember(Value = @"Skipped")]
        Skipped = 3,
    }
}
