/*
 * Holds one license record exchanged as JSON: its validity window, purchasing user, renewal flag,
 * license and store kinds, subscription id, and two per-store history lists. It also tells
 * listeners about every real change. Each public property wraps a private field, and its setter
 * compares the new value with the stored one. Only when they differ does it store the value and
 * call RaisePropertyChanged, which hands the C# property name to PropertyChanged subscribers.
 * ToJson and FromJson convert the whole object through Newtonsoft.Json, using the JSON key names
 * given in the JsonProperty attributes.
 */
namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class License : System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Null means no start time was supplied, and because the attribute ignores nulls, a null
        /// here is left out of ToJson output rather than written as a JSON null.
        /// </summary>
        private System.Nullable<System.DateTimeOffset> _validFrom;
        private System.Nullable<System.Guid> _purchaseUserId;
        private System.Nullable<System.DateTimeOffset> _validTo;
        private System.Nullable<bool> _isAutorenewing;
        private LicenseType _type;
        private string _subscriptionId;
        private StoreType _storeType;
        private System.Collections.ObjectModel.ObservableCollection<GooglePlayStoreHistory> _googlePlayStoreHistory;
        private System.Collections.ObjectModel.ObservableCollection<AppleStoreHistory> _appleStoreHistory;

        /// <summary>
        /// Required.Default lets the key be missing or null in input, and either way the field
        /// stays null.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("validFrom", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ValidFrom
        {
            get { return _validFrom; }
            set 
            {
                // The lifted != on DateTimeOffset? compares instants in UTC, so replacing
                // 08:00+00:00 with 10:00+02:00 counts as equal: the old offset is kept and no
                // event fires. Null to null is also equal and silent.
                if (_validFrom != value)
                {
                    _validFrom = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("purchaseUserId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.Guid> PurchaseUserId
        {
            get { return _purchaseUserId; }
            set 
            {
                if (_purchaseUserId != value)
                {
                    _purchaseUserId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("validTo", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ValidTo
        {
            get { return _validTo; }
            set 
            {
                // Nothing ties ValidTo to ValidFrom, so a window that ends before it starts is
                // stored exactly as given.
                if (_validTo != value)
                {
                    _validTo = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isAutorenewing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<bool> IsAutorenewing
        {
            get { return _isAutorenewing; }
            set 
            {
                // Only a real transition notifies: null to true raises an event, true to true does
                // not, and true back to null raises again.
                if (_isAutorenewing != value)
                {
                    _isAutorenewing = value;
                    RaisePropertyChanged();
                }
            }
        }

        /// <summary>
        /// StringEnumConverter writes the enum member's name instead of its number. Ignoring nulls
        /// has no effect on writing because a non-nullable enum is never null, so "type" always
        /// appears and holds the enum's default value if it was never set.
        /// </summary>
        [Newtonsoft.Json.JsonProperty("type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public LicenseType Type
        {
            get { return _type; }
            set 
            {
                if (_type != value)
                {
                    _type = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("subscriptionId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string SubscriptionId
        {
            get { return _subscriptionId; }
            set 
            {
                // String != compares content with ordinal, case-sensitive rules, so changing "abc"
                // to "ABC" raises an event, while assigning an equal string held in a different
                // instance does not.
                if (_subscriptionId != value)
                {
                    _subscriptionId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("storeType", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore), Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public StoreType StoreType
        {
            get { return _storeType; }
            set 
            {
                if (_storeType != value)
                {
                    _storeType = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("googlePlayStoreHistory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<GooglePlayStoreHistory> GooglePlayStoreHistory
        {
            get { return _googlePlayStoreHistory; }
            set 
            {
                // Collections are compared by reference. Assigning a new collection with identical
                // items raises PropertyChanged, while adding or removing items in the current
                // collection raises only that collection's own CollectionChanged, not this event.
                if (_googlePlayStoreHistory != value)
                {
                    _googlePlayStoreHistory = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("appleStoreHistory", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<AppleStoreHistory> AppleStoreHistory
        {
            get { return _appleStoreHistory; }
            set 
            {
                // Same reference rule as the Google Play list; the two history lists are
                // independent, and nothing checks them against StoreType.
                if (_appleStoreHistory != value)
                {
                    _appleStoreHistory = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            // A fresh settings object is built on each call, so nothing carries over between
            // calls. Null nullable and reference properties are omitted, as their attributes say.
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static License FromJson(string data)
        {
            // Json.NET creates the object with the parameterless constructor and assigns each
            // present key through its setter. No handler can be attached yet, so those assignments
            // notify nobody. Input "null" yields null, malformed JSON throws, and a null string
            // throws ArgumentNullException.
            return Newtonsoft.Json.JsonConvert.DeserializeObject<License>(data, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public event System.ComponentModel.PropertyChangedEventHandler PropertyChanged;

        /// <summary>
        /// CallerMemberName fills propertyName with the calling property's C# name, so setting
        /// ValidTo reports "ValidTo", not the JSON key "validTo". Because the method is virtual, a
        /// subclass can intercept every notification.
        /// </summary>
        protected virtual void RaisePropertyChanged([System.Runtime.CompilerServices.CallerMemberName] string propertyName = null)
        {
            // Copying the delegate to a local first means that a subscriber removed on another
            // thread between the null check and the call cannot cause a NullReferenceException.
            var handler = PropertyChanged;
            if (handler != null)
                handler(this, new System.ComponentModel.PropertyChangedEventArgs(propertyName));
        }
    }
}
