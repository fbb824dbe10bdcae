using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{

    #pragma warning disable 108
    #pragma warning disable 114
    #pragma warning disable 472
    #pragma warning disable 612
    #pragma warning disable 1573
    #pragma warning disable 1591
    #pragma warning disable 8073
    #pragma warning disable 3016
    #pragma warning disable 8603

    [System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class SwaggerType : System.ComponentModel.INotifyPropertyChanged
    {
        private string _name;
        private System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> _customAttributes;
        private bool _isCollectible;
        private int _metadataToken;
        private bool _isInterface;
        private MemberTypes _memberType;
        private string _namespace;
        private string _assemblyQualifiedName;
        private string _fullName;
        private Assembly _assembly;
        private Module _module;
        private bool _isNested;
        private SwaggerType _declaringType;
        private MethodBase _declaringMethod;
        private SwaggerType _reflectedType;
        private SwaggerType _underlyingSystemType;
        private bool _isTypeDefinition;
        private bool _isArray;
        private bool _isByRef;
        private bool _isPointer;
        private bool _isConstructedGenericType;
        private bool _isGenericParameter;
        private bool _isGenericTypeParameter;
        private bool _isGenericMethodParameter;
        private bool _isGenericType;
        private bool _isGenericTypeDefinition;
        private bool _isSZArray;
        private bool _isVariableBoundArray;
        private bool _isByRefLike;
        private bool _hasElementType;
        private System.Collections.ObjectModel.ObservableCollection<SwaggerType> _genericTypeArguments;
        private int _genericParameterPosition;
        private GenericParameterAttributes _genericParameterAttributes;
        private TypeAttributes _attributes;
        private bool _isAbstract;
        private bool _isImport;
        private bool _isSealed;
        private bool _isSpecialName;
        private bool _isClass;
        private bool _isNestedAssembly;
        private bool _isNestedFamANDAssem;
        private bool _isNestedFamily;
        private bool _isNestedFamORAssem;
        private bool _isNestedPrivate;
        private bool _isNestedPublic;
        private bool _isNotPublic;
        private bool _isPublic;
        private bool _isAutoLayout;
        private bool _isExplicitLayout;
        private bool _isLayoutSequential;
        private bool _isAnsiClass;
        private bool _isAutoClass;
        private bool _isUnicodeClass;
        private bool _isCOMObject;
        private bool _isContextful;
        private bool _isEnum;
        private bool _isMarshalByRef;
        private bool _isPrimitive;
        private bool _isValueType;
        private bool _isSignatureType;
        private bool _isSecurityCritical;
        private bool _isSecuritySafeCritical;
        private bool _isSecurityTransparent;
        private StructLayoutAttribute _structLayoutAttribute;
        private ConstructorInfo _typeInitializer;
        private RuntimeTypeHandle _typeHandle;
        private System.Guid _guid;
        private SwaggerType _baseType;
        private bool _isSerializable;
        private bool _containsGenericParameters;
        private bool _isVisible;

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name
        {
            get
            {
                return _name;
            }
        
            set 
            {
                if ((_name != value))
                {
                    _name = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("customAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> CustomAttributes
        {
            get
            {
                return _customAttributes;
            }
        
            set 
            {
                if ((_customAttributes != value))
                {
                    _customAttributes = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isCollectible", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCollectible
        {
            get
            {
                return _isCollectible;
            }
        
            set 
            {
                if ((_isCollectible != value))
                {
                    _isCollectible = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("metadataToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int MetadataToken
        {
            get
            {
                return _metadataToken;
            }
        
            set 
            {
                if ((_metadataToken != value))
                {
                    _metadataToken = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isInterface", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsInterface
        {
            get
            {
                return _isInterface;
            }
        
            set 
            {
                if ((_isInterface != value))
                {
                    _isInterface = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("memberType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MemberTypes MemberType
        {
            get
            {
                return _memberType;
            }
        
            set 
            {
                if ((_memberType != value))
                {
                    _memberType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("namespace", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Namespace
        {
            get
            {
                return _namespace;
            }
        
            set 
            {
                if ((_namespace != value))
                {
                    _namespace = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("assemblyQualifiedName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string AssemblyQualifiedName
        {
            get
            {
                return _assemblyQualifiedName;
            }
        
            set 
            {
                if ((_assemblyQualifiedName != value))
                {
                    _assemblyQualifiedName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("fullName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string FullName
        {
            get
            {
                return _fullName;
            }
        
            set 
            {
                if ((_fullName != value))
                {
                    _fullName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("assembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Assembly Assembly
        {
            get
            {
                return _assembly;
            }

            set
            {
                if ((_assembly != value))
                {
                    _assembly = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("module", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Module Module
        {
            get
            {
                return _module;
            }
        
            set 
            {
                if ((_module != value))
                {
                    _module = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNested", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNested
        {
            get
            {
                return _isNested;
            }
        
            set 
            {
                if ((_isNested != value))
                {
                    _isNested = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("declaringType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType DeclaringType
        {
            get
            {
                return _declaringType;
            }
        
            set 
            {
                if ((_declaringType != value))
                {
                    _declaringType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("declaringMethod", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public MethodBase DeclaringMethod
        {
            get
            {
                return _declaringMethod;
            }
        
            set 
            {
                if ((_declaringMethod != value))
                {
                    _declaringMethod = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("reflectedType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType ReflectedType
        {
            get
            {
                return _reflectedType;
            }
        
            set 
            {
                if ((_reflectedType != value))
                {
                    _reflectedType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("underlyingSystemType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType UnderlyingSystemType
        {
            get
            {
                return _underlyingSystemType;
            }
        
            set 
            {
                if ((_underlyingSystemType != value))
                {
                    _underlyingSystemType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isTypeDefinition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsTypeDefinition
        {
            get
            {
                return _isTypeDefinition;
            }
        
            set 
            {
                if ((_isTypeDefinition != value))
                {
                    _isTypeDefinition = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isArray", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsArray
        {
            get
            {
                return _isArray;
            }
        
            set 
            {
                if ((_isArray != value))
                {
                    _isArray = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isByRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsByRef
        {
            get
            {
                return _isByRef;
            }
        
            set 
            {
                if ((_isByRef != value))
                {
                    _isByRef = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isPointer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPointer
        {
            get
            {
                return _isPointer;
            }
        
            set 
            {
                if ((_isPointer != value))
                {
                    _isPointer = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isConstructedGenericType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsConstructedGenericType
        {
            get
            {
                return _isConstructedGenericType;
            }
        
            set 
            {
                if ((_isConstructedGenericType != value))
                {
                    _isConstructedGenericType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericParameter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericParameter
        {
            get
            {
                return _isGenericParameter;
            }
        
            set 
            {
                if ((_isGenericParameter != value))
                {
                    _isGenericParameter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericTypeParameter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericTypeParameter
        {
            get
            {
                return _isGenericTypeParameter;
            }
        
            set 
            {
                if ((_isGenericTypeParameter != value))
                {
                    _isGenericTypeParameter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericMethodParameter", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericMethodParameter
        {
            get
            {
                return _isGenericMethodParameter;
            }
        
            set 
            {
                if ((_isGenericMethodParameter != value))
                {
                    _isGenericMethodParameter = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericType
        {
            get
            {
                return _isGenericType;
            }
        
            set 
            {
                if ((_isGenericType != value))
                {
                    _isGenericType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isGenericTypeDefinition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsGenericTypeDefinition
        {
            get
            {
                return _isGenericTypeDefinition;
            }
        
            set 
            {
                if ((_isGenericTypeDefinition != value))
                {
                    _isGenericTypeDefinition = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSZArray", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSZArray
        {
            get
            {
                return _isSZArray;
            }
        
            set 
            {
                if ((_isSZArray != value))
                {
                    _isSZArray = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isVariableBoundArray", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsVariableBoundArray
        {
            get
            {
                return _isVariableBoundArray;
            }
        
            set 
            {
                if ((_isVariableBoundArray != value))
                {
                    _isVariableBoundArray = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isByRefLike", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsByRefLike
        {
            get
            {
                return _isByRefLike;
            }
        
            set 
            {
                if ((_isByRefLike != value))
                {
                    _isByRefLike = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("hasElementType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool HasElementType
        {
            get
            {
                return _hasElementType;
            }
        
            set 
            {
                if ((_hasElementType != value))
                {
                    _hasElementType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("genericTypeArguments", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<SwaggerType> GenericTypeArguments
        {
            get
            {
                return _genericTypeArguments;
            }
        
            set 
            {
                if ((_genericTypeArguments != value))
                {
                    _genericTypeArguments = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("genericParameterPosition", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int GenericParameterPosition
        {
            get
            {
                return _genericParameterPosition;
            }
        
            set 
            {
                if ((_genericParameterPosition != value))
                {
                    _genericParameterPosition = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("genericParameterAttributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public GenericParameterAttributes GenericParameterAttributes
        {
            get
            {
                return _genericParameterAttributes;
            }
        
            set 
            {
                if ((_genericParameterAttributes != value))
                {
                    _genericParameterAttributes = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("attributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public TypeAttributes Attributes
        {
            get
            {
                return _attributes;
            }
        
            set 
            {
                if ((_attributes != value))
                {
                    _attributes = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAbstract", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAbstract
        {
            get
            {
                return _isAbstract;
            }
        
            set 
            {
                if ((_isAbstract != value))
                {
                    _isAbstract = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isImport", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsImport
        {
            get
            {
                return _isImport;
            }
        
            set 
            {
                if ((_isImport != value))
                {
                    _isImport = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSealed", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSealed
        {
            get
            {
                return _isSealed;
            }
        
            set 
            {
                if ((_isSealed != value))
                {
                    _isSealed = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSpecialName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSpecialName
        {
            get
            {
                return _isSpecialName;
            }
        
            set 
            {
                if ((_isSpecialName != value))
                {
                    _isSpecialName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsClass
        {
            get
            {
                return _isClass;
            }
        
            set 
            {
                if ((_isClass != value))
                {
                    _isClass = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNestedAssembly", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedAssembly
        {
            get
            {
                return _isNestedAssembly;
            }
        
            set 
            {
                if ((_isNestedAssembly != value))
                {
                    _isNestedAssembly = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNestedFamANDAssem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedFamANDAssem
        {
            get
            {
                return _isNestedFamANDAssem;
            }
        
            set 
            {
                if ((_isNestedFamANDAssem != value))
                {
                    _isNestedFamANDAssem = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNestedFamily", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedFamily
        {
            get
            {
                return _isNestedFamily;
            }
        
            set 
            {
                if ((_isNestedFamily != value))
                {
                    _isNestedFamily = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNestedFamORAssem", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedFamORAssem
        {
            get
            {
                return _isNestedFamORAssem;
            }
        
            set 
            {
                if ((_isNestedFamORAssem != value))
                {
                    _isNestedFamORAssem = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNestedPrivate", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedPrivate
        {
            get
            {
                return _isNestedPrivate;
            }
        
            set 
            {
                if ((_isNestedPrivate != value))
                {
                    _isNestedPrivate = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNestedPublic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNestedPublic
        {
            get
            {
                return _isNestedPublic;
            }
        
            set 
            {
                if ((_isNestedPublic != value))
                {
                    _isNestedPublic = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isNotPublic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsNotPublic
        {
            get
            {
                return _isNotPublic;
            }
        
            set 
            {
                if ((_isNotPublic != value))
                {
                    _isNotPublic = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isPublic", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPublic
        {
            get
            {
                return _isPublic;
            }
        
            set 
            {
                if ((_isPublic != value))
                {
                    _isPublic = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAutoLayout", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAutoLayout
        {
            get
            {
                return _isAutoLayout;
            }
        
            set 
            {
                if ((_isAutoLayout != value))
                {
                    _isAutoLayout = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isExplicitLayout", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsExplicitLayout
        {
            get
            {
                return _isExplicitLayout;
            }
        
            set 
            {
                if ((_isExplicitLayout != value))
                {
                    _isExplicitLayout = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isLayoutSequential", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsLayoutSequential
        {
            get
            {
                return _isLayoutSequential;
            }
        
            set 
            {
                if ((_isLayoutSequential != value))
                {
                    _isLayoutSequential = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAnsiClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAnsiClass
        {
            get
            {
                return _isAnsiClass;
            }
        
            set 
            {
                if ((_isAnsiClass != value))
                {
                    _isAnsiClass = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAutoClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAutoClass
        {
            get
            {
                return _isAutoClass;
            }
        
            set 
            {
                if ((_isAutoClass != value))
                {
                    _isAutoClass = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isUnicodeClass", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsUnicodeClass
        {
            get
            {
                return _isUnicodeClass;
            }
        
            set 
            {
                if ((_isUnicodeClass != value))
                {
                    _isUnicodeClass = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isCOMObject", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsCOMObject
        {
            get
            {
                return _isCOMObject;
            }
        
            set 
            {
                if ((_isCOMObject != value))
                {
                    _isCOMObject = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isContextful", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsContextful
        {
            get
            {
                return _isContextful;
            }
        
            set 
            {
                if ((_isContextful != value))
                {
                    _isContextful = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isEnum", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsEnum
        {
            get
            {
                return _isEnum;
            }
        
            set 
            {
                if ((_isEnum != value))
                {
                    _isEnum = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isMarshalByRef", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsMarshalByRef
        {
            get
            {
                return _isMarshalByRef;
            }
        
            set 
            {
                if ((_isMarshalByRef != value))
                {
                    _isMarshalByRef = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isPrimitive", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsPrimitive
        {
            get
            {
                return _isPrimitive;
            }
        
            set 
            {
                if ((_isPrimitive != value))
                {
                    _isPrimitive = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isValueType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsValueType
        {
            get
            {
                return _isValueType;
            }
        
            set 
            {
                if ((_isValueType != value))
                {
                    _isValueType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSignatureType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSignatureType
        {
            get
            {
                return _isSignatureType;
            }
        
            set 
            {
                if ((_isSignatureType != value))
                {
                    _isSignatureType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSecurityCritical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityCritical
        {
            get
            {
                return _isSecurityCritical;
            }
        
            set 
            {
                if ((_isSecurityCritical != value))
                {
                    _isSecurityCritical = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSecuritySafeCritical", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecuritySafeCritical
        {
            get
            {
                return _isSecuritySafeCritical;
            }
        
            set 
            {
                if ((_isSecuritySafeCritical != value))
                {
                    _isSecuritySafeCritical = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSecurityTransparent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSecurityTransparent
        {
            get
            {
                return _isSecurityTransparent;
            }
        
            set 
            {
                if ((_isSecurityTransparent != value))
                {
                    _isSecurityTransparent = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("structLayoutAttribute", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public StructLayoutAttribute StructLayoutAttribute
        {
            get
            {
                return _structLayoutAttribute;
            }
        
            set 
            {
                if ((_structLayoutAttribute != value))
                {
                    _structLayoutAttribute = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("typeInitializer", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public ConstructorInfo TypeInitializer
        {
            get
            {
                return _typeInitializer;
            }
        
            set 
            {
                if ((_typeInitializer != value))
                {
                    _typeInitializer = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("typeHandle", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public RuntimeTypeHandle TypeHandle
        {
            get
            {
                return _typeHandle;
            }
        
            set 
            {
                if (((object)_typeHandle != (object)value))
                {
                    _typeHandle = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("guid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Guid
        {
            get
            {
                return _guid;
            }
        
            set 
            {
                if ((_guid != value))
                {
                    _guid = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("baseType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType BaseType
        {
            get
            {
                return _baseType;
            }
        
            set 
            {
                if ((_baseType != value))
                {
                    _baseType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isSerializable", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsSerializable
        {
            get
            {
                return _isSerializable;
            }
        
            set 
            {
                if ((_isSerializable != value))
                {
                    _isSerializable = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("containsGenericParameters", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool ContainsGenericParameters
        {
            get
            {
                return _containsGenericParameters;
            }
        
            set 
            {
                if ((_containsGenericParameters != value))
                {
                    _containsGenericParameters = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isVisible", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsVisible
        {
            get
            {
                return _isVisible;
            }
        
            set 
            {
                if ((_isVisible != value))
                {
                    _isVisible = value;
                    RaisePropertyChanged();
                }
            }
        }
        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }
        
        public static SwaggerType FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<SwaggerType>(data);
        }

        #region INotifyPropertyChanged implementation

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;
        
        [System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Design", "CA1030:UseEventsWhereAppropriate")]
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
        
        #endregion
    }
}
