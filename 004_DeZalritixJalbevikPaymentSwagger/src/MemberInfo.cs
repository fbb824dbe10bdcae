/*
 * Holds a JSON-transferred description of a member: its kind, declaring and reflected types, name,
 * module, custom attribute list, collectible flag and metadata token. It reports changes to
 * listeners. Each setter stores and notifies only when != against the current field reports a
 * difference, sending the C# property name through RaisePropertyChanged to PropertyChanged. ToJson
 * and FromJson convert whole instances with Newtonsoft.Json under the camel-case keys named in the
 * attributes.
 */
namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class MemberInfo : System.ComponentModel.INotifyPropertyChanged
    {
        private MemberTypes _memberType;
        private SwaggerType _declaringType;
        private SwaggerType _reflectedType;
        private string _name;
        private Module _module;
        private System.Collections.ObjectModel.ObservableCollection<CustomAttributeData> _customAttributes;
        private bool _isCollectible;
        private int _metadataToken;

        /// <summary>
        /// The enum is written and read by member name. If "memberType" is absent from input, the
        /// field keeps the enum's default value.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("memberType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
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

        [Newtonsoft.Json.JsonProperty("declaringType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public SwaggerType DeclaringType
        {
            get { return _declaringType; }
            set 
            {
                // The outcome of this comparison depends on the != operator available for
                // SwaggerType. ReflectedType is stored in its own field and is never derived from
                // this one.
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

        [Newtonsoft.Json.JsonProperty("name", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Name
        {
            get { return _name; }
            set 
            {
                // Compared by string content, so re-assigning the same text is silent. A null name
                // is omitted from ToJson output.
                if (_name != value)
                {
                    _name = value;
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
                // Compared by reference: swapping in another list raises an event, but editing the
                // current list's items does not raise this class's event.
                if (_customAttributes != value)
                {
                    _customAttributes = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// A bool is never null, so "isCollectible" is always written. A missing key in input
        /// leaves it false.
        /// </summary>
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

        /// <summary>
        /// A missing key leaves 0, so an instance holding 0 cannot show whether the token was
        /// absent or actually 0. Setting 0 on a fresh instance raises nothing, since the field
        /// already holds 0.
        /// </summary>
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
            // Uses new default settings each time. Null-valued name, types, module and attribute
            // list are skipped, while the flag and token are always present.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static MemberInfo FromJson(string data)
        {
            // Keys are matched to properties through the JsonProperty names, and values are
            // assigned through the setters before any subscriber exists. A null argument throws
            // ArgumentNullException, and malformed text throws a reader exception.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<MemberInfo>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Taking a local copy of the delegate keeps the null check and the invocation on the
            // same list, even if another thread unsubscribes in between.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
