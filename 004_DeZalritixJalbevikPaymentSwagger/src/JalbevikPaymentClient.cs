namespace De.Zalritix.Jalbevik.Payment.SwaggerClient
{
    using System = global::System;

    /// <summary>
    /// Calls the payment service. A 200 answer gives the body, a 204 answer gives null, any other
    /// status throws <see cref="SwaggerException"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class JalbevikPaymentClient
    {
        private readonly System.Net.Http.HttpClient _httpClient;

        public JalbevikPaymentClient(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            BaseUrl = baseUrl;
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        /// <summary>The licence of the signed-in user.</summary>
        public System.Threading.Tasks.Task<License> ApiV1LicenseGetAsync(System.Threading.CancellationToken cancellationToken)
        {
            return SendAsync<License>(System.Net.Http.HttpMethod.Get, "api/v1/License", null, cancellationToken);
        }

        /// <summary>Whether the signed-in user may buy the Plus subscription.</summary>
        public System.Threading.Tasks.Task<bool> ApiV1LicenseCanPurchasePlusGetAsync()
        {
            return SendAsync<bool>(System.Net.Http.HttpMethod.Get, "api/v1/License/CanPurchasePlus", null, System.Threading.CancellationToken.None);
        }

        public System.Threading.Tasks.Task<VoucherResult> ApiV1VoucherVerifyPostAsync(Voucher voucher)
        {
            return SendAsync<VoucherResult>(System.Net.Http.HttpMethod.Post, "api/v1/Voucher/Verify", voucher, System.Threading.CancellationToken.None);
        }

        /// <summary>The licence the receipt grants, or null when it grants none.</summary>
        public System.Threading.Tasks.Task<License> ApiV1AppleReceiptPostAsync(FromPhone receipt)
        {
            return SendAsync<License>(System.Net.Http.HttpMethod.Post, "api/v1/AppleReceipt", receipt, System.Threading.CancellationToken.None);
        }

        private async System.Threading.Tasks.Task<TResult> SendAsync<TResult>(System.Net.Http.HttpMethod method, string path, object body, System.Threading.CancellationToken cancellationToken)
        {
            using (var request_ = new System.Net.Http.HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/" + path))
            {
                if (body != null)
                    request_.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");

                using (var response_ = await _httpClient.SendAsync(request_, cancellationToken).ConfigureAwait(false))
                {
                    var status_ = (int)response_.StatusCode;
                    var responseData_ = await response_.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (status_ == 200 || status_ == 204)
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<TResult>(responseData_);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value), null);
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "13.15.10.0 (NJsonSchema v10.6.10.0 (Newtonsoft.Json v11.0.0.0))")]
    public partial class SwaggerException : System.Exception
    {
        public int StatusCode { get; private set; }

        public string Response { get; private set; }

        public System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; private set; }

        public SwaggerException(string message, int statusCode, string response, System.Collections.Generic.IReadOnlyDictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.Exception innerException)
            : base(message + "\n\nStatus: " + statusCode + "\nResponse: \n" + ((response == null) ? "(null)" : response.Substring(0, response.Length >= 512 ? 512 : response.Length)), innerException)
        {
            StatusCode = statusCode;
            Response = response;
            Headers = headers;
        }

        public override string ToString()
        {
            return string.Format("HTTP Response: \n\n{0}\n\n{1}", Response, base.ToString());
        }
    }
}
