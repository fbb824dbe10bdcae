// Stand-in for the settings server's client library, which can't be had: keeps the global settings address.
using System.Threading.Tasks;

namespace De.Zalritix.Jalbevik.Settings.Client.Services
{
    public class GlobalSettingsService : IGlobalSettingsService
    {
        private string _settingsApiBaseUrl;

        public bool IsInitialized => !string.IsNullOrEmpty(_settingsApiBaseUrl);

        public Task Initialize(string settingsApiBaseUrl)
        {
            _settingsApiBaseUrl = settingsApiBaseUrl;

            return Task.CompletedTask;
        }
    }
}
