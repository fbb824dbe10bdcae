using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Text;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace De.Zalritix.Jalbevik.UserProgress.SwaggerClient
{
    /// <summary>
    /// Calls the user progress service. Any status other than 200 or 204 throws
    /// <see cref="SwaggerException"/> with the status code as a string.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCodeAttribute("NSwag", "11.15.4.0 (NJsonSchema v9.10.29.0 (Newtonsoft.Json v9.0.0.0))")]
    public partial class JalbevikUserProgressClient
    {
        private readonly HttpClient _httpClient;

        public JalbevikUserProgressClient(string baseUrl, HttpClient httpClient)
        {
            BaseUrl = baseUrl;
            _httpClient = httpClient;
        }

        public string BaseUrl { get; set; }

        /// <summary>
        /// The records stored under the key; with latestOnly only the newest one.
        /// </summary>
        public Task<ObservableCollection<UserProgress>> ApiV1UserProgressByKeyGetAsync(string key, bool latestOnly)
        {
            return SendAsync<ObservableCollection<UserProgress>>(HttpMethod.Get, "api/v1/UserProgress/" + System.Uri.EscapeDataString(key ?? "") + "?latestOnly=" + (latestOnly ? "true" : "false"), null);
        }

        public Task<ObservableCollection<UserProgress>> ApiV1UserProgressGetAsync()
        {
            return SendAsync<ObservableCollection<UserProgress>>(HttpMethod.Get, "api/v1/UserProgress", null);
        }

        public Task<UserProgress> ApiV1UserProgressPostAsync(UserProgress userProgress)
        {
            return SendAsync<UserProgress>(HttpMethod.Post, "api/v1/UserProgress", userProgress);
        }

        public Task<UserProgress> ApiV1UserProgressByIdDeleteAsync(System.Guid id)
        {
            return SendAsync<UserProgress>(HttpMethod.Delete, "api/v1/UserProgress/" + id, null);
        }

        private async Task<TResult> SendAsync<TResult>(HttpMethod method, string path, object body)
        {
            using (var request_ = new HttpRequestMessage(method, BaseUrl.TrimEnd('/') + "/" + path))
            {
                if (body != null)
                    request_.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");

                using (var response_ = await _httpClient.SendAsync(request_).ConfigureAwait(false))
                {
                    var status_ = ((int)response_.StatusCode).ToString();
                    var responseData_ = await response_.Content.ReadAsStringAsync().ConfigureAwait(false);

                    if (status_ == "200" || status_ == "204")
                        return JsonConvert.DeserializeObject<TResult>(responseData_);
                    throw new SwaggerException("The HTTP status code of the response was not expected (" + status_ + ").", status_, responseData_, response_.Headers.ToDictionary(h_ => h_.Key, h_ => h_.Value), null);
                }
            }
        }
    }
}
