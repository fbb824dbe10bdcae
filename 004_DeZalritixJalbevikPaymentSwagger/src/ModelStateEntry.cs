namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class ModelStateEntry : System.ComponentModel.INotifyPropertyChanged
    {
        private object _rawValue;
        private string _attemptedValue;
        private System.Collections.ObjectModel.ObservableCollection<ModelError> _errors;
        private ModelValidationState _validationState;
        private bool _isContainerNode;
        private System.Collections.ObjectModel.ObservableCollection<ModelStateEntry> _children;

        [Newtonsoft.Json.JsonProperty("rawValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public object RawValue
        {
            get { return _rawValue; }

            set
            {
                if (_rawValue != value)
                {
                    _rawValue = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("attemptedValue", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AttemptedValue
        {
            get { return _attemptedValue; }

            set
            {
                if (_attemptedValue != value)
                {
                    _attemptedValue = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("errors", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<ModelError> Errors
        {
            get { return _errors; }

            set
            {
                if (_errors != value)
                {
                    _errors = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("validationState", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public ModelValidationState ValidationState
        {
            get { return _validationState; }

            set
            {
                if (_validationState != value)
                {
                    _validationState = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isContainerNode", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsContainerNode
        {
            get { return _isContainerNode; }

            set
            {
                if (_isContainerNode != value)
                {
                    _isContainerNode = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("children", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<ModelStateEntry> Children
        {
            get { return _children; }

            set
            {
                if (_children != value)
                {
                    _children = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static ModelStateEntry FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<ModelStateEntry>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }

    }

}

#pragma warning restore  1591
