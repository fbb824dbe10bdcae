namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class MethodInfo : System.ComponentModel.INotifyPropertyChanged
    {
        private string _name;
        private SwaggerType _declaringType;
        private SwaggerType _reflectedType;
        private Module _module;
        private System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> _customAttributes;
        private bool _isCollectible;
        private int _metadataToken;
        private MethodAttributes _attributes;
        private MethodImplAttributes _methodImplementationFlags;
        private CallingConventions _callingConvention;
        private bool _isAbstract;
        private bool _isConstructor;
        private bool _isFinal;
        private bool _isHideBySig;
        private bool _isSpecialName;
        private bool _isStatic;
        private bool _isVirtual;
        private bool _isAssembly;
        private bool _isFamily;
        private bool _isFamilyAndAssembly;
        private bool _isFamilyOrAssembly;
        private bool _isPrivate;
        private bool _isPublic;
        private bool _isConstructedGenericMethod;
        private bool _isGenericMethod;
        private bool _isGenericMethodDefinition;
        private bool _containsGenericParameters;
        private RuntimeMethodHandle _methodHandle;
        private bool _isSecurityCritical;
        private bool _isSecuritySafeCritical;
        private bool _isSecurityTransparent;
        private MemberTypes _memberType;
        private ParameterInfo _returnParameter;
        private SwaggerType _returnType;
        private ICustomAttributeProvider _returnTypeCustomAttributes;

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

        [Newtonsoft.Json.JsonProperty("declaringType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType DeclaringType
        {
            get { return _declaringType; }

            set
            {
                if (_declaringType != value)
                {
                    _declaringType = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("reflectedType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType ReflectedType
        {
            get { return _reflectedType; }

            set
            {
                if (_reflectedType != value)
                {
                    _reflectedType = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("module", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Module Module
        {
            get { return _module; }

            set
            {
                if (_module != value)
                {
                    _module = value;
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

        [Newtonsoft.Json.JsonProperty("isCollectible", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCollectible
        {
            get { return _isCollectible; }

            set
            {
                if (_isCollectible != value)
                {
                    _isCollectible = value;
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

        [Newtonsoft.Json.JsonProperty("attributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MethodAttributes Attributes
        {
            get { return _attributes; }

            set
            {
                if (_attributes != value)
                {
                    _attributes = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("methodImplementationFlags", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MethodImplAttributes MethodImplementationFlags
        {
            get { return _methodImplementationFlags; }

            set
            {
                if (_methodImplementationFlags != value)
                {
                    _methodImplementationFlags = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("callingConvention", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public CallingConventions CallingConvention
        {
            get { return _callingConvention; }

            set
            {
                if (_callingConvention != value)
                {
                    _callingConvention = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAbstract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAbstract
        {
            get { return _isAbstract; }

            set
            {
                if (_isAbstract != value)
                {
                    _isAbstract = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isConstructor", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsConstructor
        {
            get { return _isConstructor; }

            set
            {
                if (_isConstructor != value)
                {
                    _isConstructor = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isFinal", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFinal
        {
            get { return _isFinal; }

            set
            {
                if (_isFinal != value)
                {
                    _isFinal = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isHideBySig", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsHideBySig
        {
            get { return _isHideBySig; }

            set
            {
                if (_isHideBySig != value)
                {
                    _isHideBySig = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSpecialName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSpecialName
        {
            get { return _isSpecialName; }

            set
            {
                if (_isSpecialName != value)
                {
                    _isSpecialName = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isStatic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsStatic
        {
            get { return _isStatic; }

            set
            {
                if (_isStatic != value)
                {
                    _isStatic = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isVirtual", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsVirtual
        {
            get { return _isVirtual; }

            set
            {
                if (_isVirtual != value)
                {
                    _isVirtual = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAssembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAssembly
        {
            get { return _isAssembly; }

            set
            {
                if (_isAssembly != value)
                {
                    _isAssembly = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isFamily", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFamily
        {
            get { return _isFamily; }

            set
            {
                if (_isFamily != value)
                {
                    _isFamily = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isFamilyAndAssembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFamilyAndAssembly
        {
            get { return _isFamilyAndAssembly; }

            set
            {
                if (_isFamilyAndAssembly != value)
                {
                    _isFamilyAndAssembly = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isFamilyOrAssembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsFamilyOrAssembly
        {
            get { return _isFamilyOrAssembly; }

            set
            {
                if (_isFamilyOrAssembly != value)
                {
                    _isFamilyOrAssembly = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isPrivate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPrivate
        {
            get { return _isPrivate; }

            set
            {
                if (_isPrivate != value)
                {
                    _isPrivate = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isPublic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPublic
        {
            get { return _isPublic; }

            set
            {
                if (_isPublic != value)
                {
                    _isPublic = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isConstructedGenericMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsConstructedGenericMethod
        {
            get { return _isConstructedGenericMethod; }

            set
            {
                if (_isConstructedGenericMethod != value)
                {
                    _isConstructedGenericMethod = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericMethod
        {
            get { return _isGenericMethod; }

            set
            {
                if (_isGenericMethod != value)
                {
                    _isGenericMethod = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericMethodDefinition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericMethodDefinition
        {
            get { return _isGenericMethodDefinition; }

            set
            {
                if (_isGenericMethodDefinition != value)
                {
                    _isGenericMethodDefinition = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("containsGenericParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ContainsGenericParameters
        {
            get { return _containsGenericParameters; }

            set
            {
                if (_containsGenericParameters != value)
                {
                    _containsGenericParameters = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("methodHandle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RuntimeMethodHandle MethodHandle
        {
            get { return _methodHandle; }

            set
            {
                if (_methodHandle != value)
                {
                    _methodHandle = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSecurityCritical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityCritical
        {
            get { return _isSecurityCritical; }

            set
            {
                if (_isSecurityCritical != value)
                {
                    _isSecurityCritical = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSecuritySafeCritical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecuritySafeCritical
        {
            get { return _isSecuritySafeCritical; }

            set
            {
                if (_isSecuritySafeCritical != value)
                {
                    _isSecuritySafeCritical = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSecurityTransparent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityTransparent
        {
            get { return _isSecurityTransparent; }

            set
            {
                if (_isSecurityTransparent != value)
                {
                    _isSecurityTransparent = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("memberType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MemberTypes MemberType
        {
            get { return _memberType; }

            set
            {
                if (_memberType != value)
                {
                    _memberType = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("returnParameter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ParameterInfo ReturnParameter
        {
            get { return _returnParameter; }

            set
            {
                if (_returnParameter != value)
                {
                    _returnParameter = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("returnType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType ReturnType
        {
            get { return _returnType; }

            set
            {
                if (_returnType != value)
                {
                    _returnType = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("returnTypeCustomAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ICustomAttributeProvider ReturnTypeCustomAttributes
        {
            get { return _returnTypeCustomAttributes; }

            set
            {
                if (_returnTypeCustomAttributes != value)
                {
                    _returnTypeCustomAttributes = value;
                    RaisePropertyChanged();                    
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static MethodInfo FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MethodInfo>(data, new Newtonsoft.Json.JsonSerializerSettings());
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
