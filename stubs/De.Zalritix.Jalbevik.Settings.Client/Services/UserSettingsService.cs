// Stand-in for the settings server's client library, which can't be had: user settings over HTTP.
using System;
using System.Net;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Settings.SwaggerClient;
using Newtonsoft.Json;

namespace De.Zalritix.Jalbevik.Settings.Client.Services
{
    public class UserSettingsService : IUserSettingsService
    {
        private string _settingsApiBaseUrl;

        private Func<Task<AuthenticationHeaderValue>> _getAuthHeaderValueFunc;

        public event EventHandler OnRefreshToken;

        public bool IsInitialized => !string.IsNullOrEmpty(_settingsApiBaseUrl) && _getAuthHeaderValueFunc != null;

        public Task Initialize(string settingsApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc)
        {
            _settingsApiBaseUrl = settingsApiBaseUrl;
            _getAuthHeaderValueFunc = getAuthHeaderValueFunc;

            return Task.CompletedTask;
        }

        public Task<UserSetting> GetUserSetting(string key)
        {
            return SendAsync(HttpMethod.Get, "api/v1/UserSetting/" + Uri.EscapeDataString(key), null);
        }

        public Task<UserSetting> CreateUserSetting(UserSetting userSetting)
        {
            return SendAsync(HttpMethod.Post, "api/v1/UserSetting", userSetting);
        }

        public Task<UserSetting> UpdateUserSetting(UserSetting userSetting)
        {
            return SendAsync(HttpMethod.Put, "api/v1/UserSetting", userSetting);
        }

        /// <summary>
        /// A 204 answer gives null; any other failure throws after a 401 has raised OnRefreshToken.
        /// </summary>
        private async Task<UserSetting> SendAsync(HttpMethod method, string path, UserSetting body)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException($"Service {nameof(UserSettingsService)} is not initialized properly.");
            }

            using (var httpClient = new HttpClient())
            using (var request = new HttpRequestMessage(method, _settingsApiBaseUrl.TrimEnd('/') + "/" + path))
            {
                httpClient.DefaultRequestHeaders.Authorization = await _getAuthHeaderValueFunc();
                if (body != null)
                {
                    request.Content = new StringContent(JsonConvert.SerializeObject(body), Encoding.UTF8, "application/json");
                }

                var response = await httpClient.SendAsync(request);
                if (response.StatusCode == HttpStatusCode.Unauthorized)
                {
                    OnRefreshToken?.Invoke(this, EventArgs.Empty);
                }
                response.EnsureSuccessStatusCode();
                return JsonConvert.DeserializeObject<UserSetting>(await response.Content.ReadAsStringAsync());
            }
        }
    }
}
