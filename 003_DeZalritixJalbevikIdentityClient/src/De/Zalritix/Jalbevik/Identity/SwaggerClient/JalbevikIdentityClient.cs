namespace De.Zalritix.Jalbevik.Identity.SwaggerClient
{
    using System = global::System;

    /// <summary>
    /// Calls the identity service. A 200 or 204 answer gives the body (or null), a 400 answer
    /// throws <see cref="SwaggerException{TResult}"/> carrying the body, any other status throws
    /// <see cref="SwaggerException"/>.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NSwag", "11.15.4.0 (NJsonSchema v9.10.29.0 (Newtonsoft.Json v9.0.0.0))")]
    public partial class JalbevikIdentityClient
    {
        private readonly System.Net.Http.HttpClient _httpClient;

        public JalbevikIdentityClient(string baseUrl, System.Net.Http.HttpClient httpClient)
        {
            BaseUrl = baseUrl;
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        public System.Threading.Tasks.Task<UserRegistrationResponse> ApiV1ProfilePostAsync(UserRegistrationRequest request)
        {
            return SendAsync<UserRegistrationResponse>(System.Net.Http.HttpMethod.Post, "api/v1/Profile", request);
        }

        public System.Threading.Tasks.Task<UserUpdateResponse> ApiV1ProfilePutAsync(UserUpdateRequest request)
        {
            return SendAsync<UserUpdateResponse>(System.Net.Http.HttpMethod.Put, "api/v1/Profile", request);
        }

        public System.Threading.Tasks.Task ApiV1DeleteUserDeleteAsync(string id)
        {
            return SendAsync<object>(System.Net.Http.HttpMethod.Delete, "api/v1/DeleteUser?id=" + System.Uri.EscapeDataString(id ?? ""), null);
        }

        public System.Threading.Tasks.Task ApiV1ResendConfirmationEmailGetAsync()
        {
            return SendAsync<object>(System.Net.Http.HttpMethod.Get, "api/v1/ResendConfirmationEmail", null);
        }

        public System.Threading.Tasks.Task<ChangePasswordResponse> ApiV1ChangePasswordPostAsync(ChangePasswordRequest request)
        {
            return SendAsync<ChangePasswordResponse>(System.Net.Http.HttpMethod.Post, "api/v1/ChangePassword", request);
        }

        public System.Threading.Tasks.Task<EmailExistsResponse> ApiV1EmailAvailibleByEmailGetAsync(string email)
        {
            return SendAsync<EmailExistsResponse>(System.Net.Http.HttpMethod.Get, "api/v1/EmailAvailible/" + System.Uri.EscapeDataString(email ?? ""), null);
        }

        private async System.Threading.Tasks.Task<TResult> SendAsync<TResult>(System.Net.Http.HttpMethod method, string path, object body)
        {
            using (var request_ = new System.Net.Http.HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/" + path))
            {
                if (body != null)
                    request_.Content = new System.Net.Http.StringContent(Newtonsoft.Json.JsonConvert.SerializeObject(body), System.Text.Encoding.UTF8, "application/json");

                using (var response_ = await _httpClient.SendAsync(request_).ConfigureAwait(false))
                {
                    var headers_ = System.Linq.Enumerable.ToDictionary(response_.Headers, h_ => h_.Key, h_ => h_.Value);
                    var status_ = ((int)response_.StatusCode).ToString();
                    var responseData_ = await response_.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (status_ == "200" || status_ == "204")
                        return Newtonsoft.Json.JsonConvert.DeserializeObject<TResult>(responseData_);
                    if (status_ == "400")
                        throw new SwaggerException<TResult>("A server side error occurred.", status_, responseData_, headers_, Newtonsoft.Json.JsonConvert.DeserializeObject<TResult>(responseData_), null);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, headers_, null);
                }
            }
        }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class UserRegistrationRequest
    {
        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("password", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Password { get; set; }

        [Newtonsoft.Json.JsonProperty("gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public UserRegistrationRequestGender? Gender { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class UserRegistrationResponse
    {
        [Newtonsoft.Json.JsonProperty("isSuccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuccess { get; set; }
    }

    /// <summary>
    /// Fields left null are not changed on the server.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class UserUpdateRequest
    {
        [Newtonsoft.Json.JsonProperty("email", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Email { get; set; }

        [Newtonsoft.Json.JsonProperty("firstname", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Firstname { get; set; }

        [Newtonsoft.Json.JsonProperty("lastname", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string Lastname { get; set; }

        [Newtonsoft.Json.JsonProperty("birthday", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public System.DateTimeOffset? Birthday { get; set; }

        [Newtonsoft.Json.JsonProperty("gender", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        [Newtonsoft.Json.JsonConverter(typeof(Newtonsoft.Json.Converters.StringEnumConverter))]
        public UserUpdateRequestGender? Gender { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class UserUpdateResponse
    {
        [Newtonsoft.Json.JsonProperty("isSuccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuccess { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class ChangePasswordRequest
    {
        [Newtonsoft.Json.JsonProperty("oldPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string OldPassword { get; set; }

        [Newtonsoft.Json.JsonProperty("newPassword", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public string NewPassword { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class ChangePasswordResponse
    {
        [Newtonsoft.Json.JsonProperty("isSuccess", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool? IsSuccess { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NJsonSchema", "9.10.29.0 (Newtonsoft.Json v9.0.0.0)")]
    public partial class EmailExistsResponse
    {
        [Newtonsoft.Json.JsonProperty("isAvailible", Required = Newtonsoft.Json.Required.Default, NullValueHandling = Newtonsoft.Json.NullValueHandling.Ignore)]
        public bool IsAvailible { get; set; }
    }

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "11.15.4.0 (NJsonSchema v9.10.29.0 (Newtonsoft.Json v9.0.0.0))")]
    public class SwaggerException : System.Exception
    {
        public string StatusCode { get; private set; }

        public string Response { get; private set; }

        public System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> Headers { get; private set; }

        public SwaggerException(string message, string statusCode, string response, System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> headers, System.Exception innerException)
            : base(message, innerException)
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

    [System.CodeDom.Compiler.GeneratedCode("NSwag", "11.15.4.0 (NJsonSchema v9.10.29.0 (Newtonsoft.Json v9.0.0.0))")]
    public class SwaggerException<TResult> : SwaggerException
    {
        public TResult Result { get; private set; }

        public SwaggerException(string message, string statusCode, string response, System.Collections.Generic.Dictionary<string, System.Collections.Generic.IEnumerable<string>> headers, TResult result, System.Exception innerException)
            : base(message, statusCode, response, headers, innerException)
        {
            Result = result;
        }
    }
}
