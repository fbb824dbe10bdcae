namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class AppleReceiptResponse : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Guid _id;
        private System.DateTimeOffset _created;
        private System.Nullable<System.Guid> _uid;
        private string _receiptData;
        private Receipt _receipt;
        private int _status;
        private string _environment;
        private Receipt _latest_expired_receipt_info;
        private Receipt _latest_receipt_info;
        private string _latest_receipt;
        private string _expiration_intent;
        private string _is_in_billing_retry_period;
        private System.DateTimeOffset _expire_date;
        private string _isInBillingRetryPeriodDescription;
        private string _expirationIntentDescription;
        private string _statusDescription;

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

        [Newtonsoft.Json.JsonProperty("uid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.Guid> Uid
        {
            get { return _uid; }
            set 
            {
                if (_uid != value)
                {
                    _uid = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receiptData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceiptData
        {
            get { return _receiptData; }
            set 
            {
                if (_receiptData != value)
                {
                    _receiptData = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receipt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receipt Receipt
        {
            get { return _receipt; }
            set 
            {
                if (_receipt != value)
                {
                    _receipt = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Status
        {
            get { return _status; }
            set 
            {
                if (_status != value)
                {
                    _status = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("environment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Environment
        {
            get { return _environment; }
            set 
            {
                if (_environment != value)
                {
                    _environment = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("latest_expired_receipt_info", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receipt Latest_expired_receipt_info
        {
            get { return _latest_expired_receipt_info; }
            set 
            {
                if (_latest_expired_receipt_info != value)
                {
                    _latest_expired_receipt_info = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("latest_receipt_info", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receipt Latest_receipt_info
        {
            get { return _latest_receipt_info; }
            set 
            {
                if (_latest_receipt_info != value)
                {
                    _latest_receipt_info = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("latest_receipt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Latest_receipt
        {
            get { return _latest_receipt; }
            set 
            {
                if (_latest_receipt != value)
                {
                    _latest_receipt = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expiration_intent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Expiration_intent
        {
            get { return _expiration_intent; }
            set 
            {
                if (_expiration_intent != value)
                {
                    _expiration_intent = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("is_in_billing_retry_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Is_in_billing_retry_period
        {
            get { return _is_in_billing_retry_period; }
            set 
            {
                if (_is_in_billing_retry_period != value)
                {
                    _is_in_billing_retry_period = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expire_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Expire_date
        {
            get { return _expire_date; }
            set 
            {
                if (_expire_date != value)
                {
                    _expire_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isInBillingRetryPeriodDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IsInBillingRetryPeriodDescription
        {
            get { return _isInBillingRetryPeriodDescription; }
            set 
            {
                if (_isInBillingRetryPeriodDescription != value)
                {
                    _isInBillingRetryPeriodDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expirationIntentDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpirationIntentDescription
        {
            get { return _expirationIntentDescription; }
            set 
            {
                if (_expirationIntentDescription != value)
                {
                    _expirationIntentDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("statusDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusDescription
        {
            get { return _statusDescription; }
            set 
            {
                if (_statusDescription != value)
                {
                    _statusDescription = value;
                    RaisePropertyChanged();
                }
            }
        }



        public string ToJson() 
        {
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AppleReceiptResponse FromJson(string data) 
        { 
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AppleReceiptResponse>(data);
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

namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public class AppleStoreHistory : System.ComponentModel.INotifyPropertyChanged
    {
        private System.Guid _id;
        private System.DateTimeOffset _created;
        private string _receiptData;
        private string _is_trial_period;
        private string _unique_identifier;
        private string _receipt_type;
        private long _adam_id;
        private long _app_item_id;
        private string _bundle_id;
        private string _application_version;
        private long _download_id;
        private long _version_external_identifier;
        private string _receipt_creation_date;
        private string _receipt_creation_date_ms;
        private string _receipt_creation_date_pst;
        private string _request_date;
        private string _request_date_ms;
        private string _request_date_pst;
        private string _original_purchase_date;
        private string _original_purchase_date_ms;
        private string _original_purchase_date_pst;
        private string _original_application_version;
        private string _expires_date_formatted;
        private System.Nullable<System.Guid> _uid;
        private int _status;
        private string _environment;
        private Receipt _latest_receipt_info;
        private string _latest_receipt;
        private string _expiration_intent;
        private string _is_in_billing_retry_period;
        private System.DateTimeOffset _expire_date;
        private string _isInBillingRetryPeriodDescription;
        private string _expirationIntentDescription;
        private string _statusDescription;
        private Receipt _latest_expired_receipt_info;
        private System.Collections.ObjectModel.ObservableCollection<InApp> _in_app;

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

        [Newtonsoft.Json.JsonProperty("receiptData", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ReceiptData
        {
            get { return _receiptData; }
            set 
            {
                if (_receiptData != value)
                {
                    _receiptData = value;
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

        [Newtonsoft.Json.JsonProperty("unique_identifier", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Unique_identifier
        {
            get { return _unique_identifier; }
            set 
            {
                if (_unique_identifier != value)
                {
                    _unique_identifier = value;
                    RaisePropertyChanged();
                }
            }
        }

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

        [Newtonsoft.Json.JsonProperty("receipt_creation_date_ms", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receipt_creation_date_ms
        {
            get { return _receipt_creation_date_ms; }
            set 
            {
                if (_receipt_creation_date_ms != value)
                {
                    _receipt_creation_date_ms = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("receipt_creation_date_pst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Receipt_creation_date_pst
        {
            get { return _receipt_creation_date_pst; }
            set 
            {
                if (_receipt_creation_date_pst != value)
                {
                    _receipt_creation_date_pst = value;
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

        [Newtonsoft.Json.JsonProperty("request_date_ms", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Request_date_ms
        {
            get { return _request_date_ms; }
            set 
            {
                if (_request_date_ms != value)
                {
                    _request_date_ms = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("request_date_pst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Request_date_pst
        {
            get { return _request_date_pst; }
            set 
            {
                if (_request_date_pst != value)
                {
                    _request_date_pst = value;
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

        [Newtonsoft.Json.JsonProperty("original_purchase_date_ms", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Original_purchase_date_ms
        {
            get { return _original_purchase_date_ms; }
            set 
            {
                if (_original_purchase_date_ms != value)
                {
                    _original_purchase_date_ms = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("original_purchase_date_pst", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Original_purchase_date_pst
        {
            get { return _original_purchase_date_pst; }
            set 
            {
                if (_original_purchase_date_pst != value)
                {
                    _original_purchase_date_pst = value;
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

        [Newtonsoft.Json.JsonProperty("expires_date_formatted", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Expires_date_formatted
        {
            get { return _expires_date_formatted; }
            set 
            {
                if (_expires_date_formatted != value)
                {
                    _expires_date_formatted = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("uid", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.Nullable<System.Guid> Uid
        {
            get { return _uid; }
            set 
            {
                if (_uid != value)
                {
                    _uid = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("status", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public int Status
        {
            get { return _status; }
            set 
            {
                if (_status != value)
                {
                    _status = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("environment", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Environment
        {
            get { return _environment; }
            set 
            {
                if (_environment != value)
                {
                    _environment = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("latest_receipt_info", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receipt Latest_receipt_info
        {
            get { return _latest_receipt_info; }
            set 
            {
                if (_latest_receipt_info != value)
                {
                    _latest_receipt_info = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("latest_receipt", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Latest_receipt
        {
            get { return _latest_receipt; }
            set 
            {
                if (_latest_receipt != value)
                {
                    _latest_receipt = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expiration_intent", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Expiration_intent
        {
            get { return _expiration_intent; }
            set 
            {
                if (_expiration_intent != value)
                {
                    _expiration_intent = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("is_in_billing_retry_period", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Is_in_billing_retry_period
        {
            get { return _is_in_billing_retry_period; }
            set 
            {
                if (_is_in_billing_retry_period != value)
                {
                    _is_in_billing_retry_period = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expire_date", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset Expire_date
        {
            get { return _expire_date; }
            set 
            {
                if (_expire_date != value)
                {
                    _expire_date = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("isInBillingRetryPeriodDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string IsInBillingRetryPeriodDescription
        {
            get { return _isInBillingRetryPeriodDescription; }
            set 
            {
                if (_isInBillingRetryPeriodDescription != value)
                {
                    _isInBillingRetryPeriodDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("expirationIntentDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string ExpirationIntentDescription
        {
            get { return _expirationIntentDescription; }
            set 
            {
                if (_expirationIntentDescription != value)
                {
                    _expirationIntentDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("statusDescription", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string StatusDescription
        {
            get { return _statusDescription; }
            set 
            {
                if (_statusDescription != value)
                {
                    _statusDescription = value;
                    RaisePropertyChanged();
                }
            }
        }

        [Newtonsoft.Json.JsonProperty("latest_expired_receipt_info", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public Receipt Latest_expired_receipt_info
        {
            get { return _latest_expired_receipt_info; }
            set 
            {
                if (_latest_expired_receipt_info != value)
                {
                    _latest_expired_receipt_info = value;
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
            return Newtonsoft.Json.JsonConvert.SerializeObject(this);
        }

        public static AppleStoreHistory FromJson(string data) 
        { 
            return Newtonsoft.Json.JsonConvert.DeserializeObject<AppleStoreHistory>(data);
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
