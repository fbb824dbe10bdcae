namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class Module : System.ComponentModel.INotifyPropertyChanged
    {
        private Assembly _assembly;
        private string _fullyQualifiedName;
        private string _name;
        private int _mdStreamVersion;
        private System.Guid _moduleVersionId;
        private string _scopeName;
        private ModuleHandle _moduleHandle;
        private System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> _customAttributes;
        private int _metadataToken;

        [Newtonsoft.Json.JsonProperty("assembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Assembly Assembly
        {
            get { return _assembly; }

            set
            {
                if (_assembly != value)
                {
                    _assembly = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("fullyQualifiedName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullyQualifiedName
        {
            get { return _fullyQualifiedName; }

            set
            {
                if (_fullyQualifiedName != value)
                {
                    _fullyQualifiedName = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name
        {
            get { return _name; }

            set
            {
                if (_name != value)
                {
                    _name = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("mdStreamVersion", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MdStreamVersion
        {
            get { return _mdStreamVersion; }

            set
            {
                if (_mdStreamVersion != value)
                {
                    _mdStreamVersion = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("moduleVersionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid ModuleVersionId
        {
            get { return _moduleVersionId; }

            set
            {
                if (_moduleVersionId != value)
                {
                    _moduleVersionId = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("scopeName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ScopeName
        {
            get { return _scopeName; }

            set
            {
                if (_scopeName != value)
                {
                    _scopeName = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("moduleHandle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ModuleHandle ModuleHandle
        {
            get { return _moduleHandle; }

            set
            {
                if (_moduleHandle != value)
                {
                    _moduleHandle = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> CustomAttributes
        {
            get { return _customAttributes; }

            set
            {
                if (_customAttributes != value)
                {
                    _customAttributes = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("metadataToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MetadataToken
        {
            get { return _metadataToken; }

            set
            {
                if (_metadataToken != value)
                {
                    _metadataToken = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static Module FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Module>(data, new Newtonsoft.Json.JsonSerializerSettings());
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
