namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class Receipt : System.ComponentModel.INotifyPropertyChanged
    {
        private string _receipt_type;
        private long _adam_id;
        private long _app_item_id;
        private string _bundle_id;
        private string _application_version;
        private long _download_id;
        private long _version_external_identifier;
        private string _receipt_creation_date;
        private string _request_date;
        private string _original_purchase_date;
        private string _original_application_version;
        private System.Collections.ObjectModel.ObservableCollection<InApp> _in_app;

        [Newtonsoft.Json.JsonProperty("receipt_type", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receipt_type
        {
            get { return _receipt_type; }

            set
            {
                if (_receipt_type != value)
                {
                    _receipt_type = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("adam_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Adam_id
        {
            get { return _adam_id; }

            set
            {
                if (_adam_id != value)
                {
                    _adam_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("app_item_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long App_item_id
        {
            get { return _app_item_id; }

            set
            {
                if (_app_item_id != value)
                {
                    _app_item_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("bundle_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Bundle_id
        {
            get { return _bundle_id; }

            set
            {
                if (_bundle_id != value)
                {
                    _bundle_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("application_version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Application_version
        {
            get { return _application_version; }

            set
            {
                if (_application_version != value)
                {
                    _application_version = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("download_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Download_id
        {
            get { return _download_id; }

            set
            {
                if (_download_id != value)
                {
                    _download_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("version_external_identifier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public long Version_external_identifier
        {
            get { return _version_external_identifier; }

            set
            {
                if (_version_external_identifier != value)
                {
                    _version_external_identifier = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receipt_creation_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receipt_creation_date
        {
            get { return _receipt_creation_date; }

            set
            {
                if (_receipt_creation_date != value)
                {
                    _receipt_creation_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("request_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Request_date
        {
            get { return _request_date; }

            set
            {
                if (_request_date != value)
                {
                    _request_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("original_purchase_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Original_purchase_date
        {
            get { return _original_purchase_date; }

            set
            {
                if (_original_purchase_date != value)
                {
                    _original_purchase_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("original_application_version", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Original_application_version
        {
            get { return _original_application_version; }

            set
            {
                if (_original_application_version != value)
                {
                    _original_application_version = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("in_app", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Collections.ObjectModel.ObservableCollection<InApp> In_app
        {
            get { return _in_app; }

            set
            {
                if (_in_app != value)
                {
                    _in_app = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static Receipt FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<Receipt>(data, new Newtonsoft.Json.JsonSerializerSettings());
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
    public class InApp : System.ComponentModel.INotifyPropertyChanged
    {
        private string _quantity;
        private string _product_id;
        private string _transaction_id;
        private string _original_transaction_id;
        private string _purchase_date;
        private string _original_purchase_date;
        private string _expires_date;
        private string _cancellation_date;
        private string _is_trial_period;
        private string _is_in_intro_offer_period;
        private string _web_order_line_item_id;

        [Newtonsoft.Json.JsonProperty("quantity", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Quantity
        {
            get { return _quantity; }

            set
            {
                if (_quantity != value)
                {
                    _quantity = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("product_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Product_id
        {
            get { return _product_id; }

            set
            {
                if (_product_id != value)
                {
                    _product_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("transaction_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Transaction_id
        {
            get { return _transaction_id; }

            set
            {
                if (_transaction_id != value)
                {
                    _transaction_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("original_transaction_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Original_transaction_id
        {
            get { return _original_transaction_id; }

            set
            {
                if (_original_transaction_id != value)
                {
                    _original_transaction_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("purchase_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Purchase_date
        {
            get { return _purchase_date; }

            set
            {
                if (_purchase_date != value)
                {
                    _purchase_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("original_purchase_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Original_purchase_date
        {
            get { return _original_purchase_date; }

            set
            {
                if (_original_purchase_date != value)
                {
                    _original_purchase_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expires_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Expires_date
        {
            get { return _expires_date; }

            set
            {
                if (_expires_date != value)
                {
                    _expires_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("cancellation_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Cancellation_date
        {
            get { return _cancellation_date; }

            set
            {
                if (_cancellation_date != value)
                {
                    _cancellation_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("is_trial_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Is_trial_period
        {
            get { return _is_trial_period; }

            set
            {
                if (_is_trial_period != value)
                {
                    _is_trial_period = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("is_in_intro_offer_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Is_in_intro_offer_period
        {
            get { return _is_in_intro_offer_period; }

            set
            {
                if (_is_in_intro_offer_period != value)
                {
                    _is_in_intro_offer_period = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("web_order_line_item_id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Web_order_line_item_id
        {
            get { return _web_order_line_item_id; }

            set
            {
                if (_web_order_line_item_id != value)
                {
                    _web_order_line_item_id = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static InApp FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<InApp>(data, new Newtonsoft.Json.JsonSerializerSettings());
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
    public class GooglePlayStoreHistory : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Guid _id;
        private System.DateTimeOffset _created;
        private string _orderId;
        private string _packageName;
        private string _productId;
        private string _purchaseToken;
        private System.DateTimeOffset _purchaseTime;
        private System.Nullable<System.DateTimeOffset> _expiryTime;
        private bool _autoRenewing;

        [Newtonsoft.Json.JsonProperty("id", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Guid Id
        {
            get { return _id; }

            set
            {
                if (_id != value)
                {
                    _id = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("created", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Created
        {
            get { return _created; }

            set
            {
                if (_created != value)
                {
                    _created = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("orderId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OrderId
        {
            get { return _orderId; }

            set
            {
                if (_orderId != value)
                {
                    _orderId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("packageName", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PackageName
        {
            get { return _packageName; }

            set
            {
                if (_packageName != value)
                {
                    _packageName = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("productId", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ProductId
        {
            get { return _productId; }

            set
            {
                if (_productId != value)
                {
                    _productId = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("purchaseToken", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string PurchaseToken
        {
            get { return _purchaseToken; }

            set
            {
                if (_purchaseToken != value)
                {
                    _purchaseToken = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("purchaseTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset PurchaseTime
        {
            get { return _purchaseTime; }

            set
            {
                if (_purchaseTime != value)
                {
                    _purchaseTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expiryTime", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.DateTimeOffset> ExpiryTime
        {
            get { return _expiryTime; }

            set
            {
                if (_expiryTime != value)
                {
                    _expiryTime = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("autoRenewing", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool AutoRenewing
        {
            get { return _autoRenewing; }

            set
            {
                if (_autoRenewing != value)
                {
                    _autoRenewing = value;
                    RaisePropertyChanged();
                }
            }
        }

        public string ToJson()
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this, new Newtonsoft.Json.JsonSerializerSettings());
        }

        public static GooglePlayStoreHistory FromJson(string data)
        {
            return Newtonsoft.Json.JsonConvert.DeserializeObject<GooglePlayStoreHistory>(data, new Newtonsoft.Json.JsonSerializerSettings());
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
