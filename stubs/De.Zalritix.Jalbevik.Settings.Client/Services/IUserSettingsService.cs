// Stand-in for the settings server's client library, which can't be had: the user settings API.
using System;
using System.Net.Http.Headers;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Settings.SwaggerClient;

namespace De.Zalritix.Jalbevik.Settings.Client.Services
{
    public interface IUserSettingsService
    {
        bool IsInitialized { get; }

        Task Initialize(string settingsApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc);

        /// <summary>
        /// The signed-in user's setting under the key, or null when there is none.
        /// </summary>
        Task<UserSetting> GetUserSetting(string key);

        Task<UserSetting> CreateUserSetting(UserSetting userSetting);

        Task<UserSetting> UpdateUserSetting(UserSetting userSetting);

        /// <summary>
        /// Raised when the server answers 401; the failing call still throws afterwards.
        /// </summary>
        event EventHandler OnRefreshToken;
    }
}
