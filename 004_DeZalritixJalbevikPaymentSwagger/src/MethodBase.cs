/*
 * Holds a serializable description of a method. It carries the same member fields as MemberInfo,
 * plus attribute flags, implementation flags, calling convention, twenty independent bool flags, a
 * method handle and three security-related flags among them. It does not derive from MemberInfo,
 * so its shared fields are separate declarations and an instance cannot be passed where MemberInfo
 * is expected. Every setter follows the same compare, store and notify pattern through
 * RaisePropertyChanged. ToJson and FromJson move the entire object through Newtonsoft.Json.
 */
namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class MethodBase : System.ComponentModel.INotifyPropertyChanged
    {
        private MemberTypes _memberType;
        private string _name;
        private SwaggerType _declaringType;
        private SwaggerType _reflectedType;
        private Module _module;
        private System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> _customAttributes;
        private bool _isCollectible;
        private int _metadataToken;
        /// <summary>
        /// The three fields from here down are written through StringEnumConverter, so their JSON
        /// carries names rather than numbers.
        /// </summary>
        private MethodAttributes _attributes;
        private MethodImplAttributes _methodImplementationFlags;
        private CallingConventions _callingConvention;
        /// <summary>
        /// From here on, each bool is stored on its own; no setter reads or adjusts another, so
        /// combinations such as IsPublic and IsPrivate both true are kept as given.
        /// </summary>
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

        [Newtonsoft.Json.JsonProperty("memberType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public MemberTypes MemberType
        {
            get { return _memberType; }
            set 
            {
                // A change of kind notifies under "MemberType" only; no other flag is touched.
                if (_memberType != value)
                {
                    _memberType = value;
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
                // Ordinal content comparison: "Run" to "run" raises an event, while "Run" to "Run"
                // does not.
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
                // The declaring and reflected types live in two separate fields, so changing one
                // never updates the other.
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
                // Whether re-assigning the module notifies depends on the != operator available
                // for Module.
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
                // A new collection instance always counts as a change, even with identical
                // contents. In-place edits are reported only by the collection itself.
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
                // Like all value-type members here, a token of 0 is indistinguishable from a
                // missing "metadataToken" key after FromJson.
                if (_metadataToken != value)
                {
                    _metadataToken = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// StringEnumConverter writes a value matching one member as that name. For an enum marked
        /// Flags, a combination is written as comma-separated names; otherwise a value with no name
        /// is written as its number.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("attributes", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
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

        /// <summary>
        /// Set independently of Attributes; changing one leaves the other as it was.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("methodImplementationFlags", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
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

        /// <summary>
        /// Serialized by name, like Attributes. Input may give either a name or a number, which the
        /// converter accepts by default.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("callingConvention", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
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
                // On a fresh instance, setting true raises "IsAbstract" once; setting true again
                // raises nothing because the field already matches.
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
                // Not linked to Name or MemberType, so marking a constructor requires setting this
                // flag explicitly.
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
                // Defaults to false on a new instance and whenever "isFinal" is absent from the
                // input JSON.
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
                // Assigning the current value is silent, so a caller that sets many flags in a row
                // sees events only for those that actually flipped.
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
                // Each flag notifies under its own C# name, here "IsSpecialName", so a listener
                // filtering by name must use these exact spellings.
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
                // Nothing checks it against IsVirtual or IsAbstract; all three may be true at
                // once.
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
                // Independent of Attributes, which may carry the same information; the class never
                // syncs them.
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
                // The six access flags from here through IsPublic are not derived from Attributes
                // or from each other. A caller that changes access must update every relevant flag
                // itself.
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
                // Toggling false to true to false raises two events, one for each change.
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
                // Stored separately from IsFamily and IsAssembly; setting both of those does not
                // make this one true.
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
                // Likewise independent: IsFamily or IsAssembly being true does not set this flag.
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
                // Setting this to true does not clear IsPublic.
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
                // Always written as a bool key, so false appears in the JSON explicitly rather
                // than being omitted.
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
                // The four generic-related flags from here through ContainsGenericParameters carry
                // no implied relation to each other in this class.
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
                // False after construction; "isGenericMethod": true in input sets it through this
                // setter during FromJson.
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
                // Changing this flag does not alter IsGenericMethod.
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
                // Notifies under "ContainsGenericParameters" only when the value actually flips.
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
                // Its JSON shape is whatever Json.NET produces for the RuntimeMethodHandle type,
                // and whether this comparison sees a change depends on that type's != operator.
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
                // The three security flags are independent; setting IsSecurityCritical does not
                // clear IsSecuritySafeCritical or IsSecurityTransparent.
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
                // Defaults to false and is always present in ToJson output.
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
                // Like the other two security flags, this one is written and read as a plain bool.
                if (_isSecurityTransparent != value)
                {
                    _isSecurityTransparent = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            // With default value handling, all 21 bool keys and metadataToken are written even on
            // a fresh instance, as false and 0. Null reference members are omitted.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static MethodBase FromJson(string data)
        {
            // Unlisted keys in data have no matching property and are not stored. Setters run
            // before anyone can subscribe, so loading raises no observable events.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MethodBase>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// propertyName is filled by CallerMemberName with the calling property's name, so every
        /// notification names the C# property, not its camel-case JSON key.
        /// </summary>
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // The delegate is read once into a local, so the null check and the call see the same
            // subscriber list.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
