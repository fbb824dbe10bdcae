// Stand-in for the settings server's client library, which can't be had: the global settings API.
using System.Threading.Tasks;

namespace De.Zalritix.Jalbevik.Settings.Client.Services
{
    public interface IGlobalSettingsService
    {
        bool IsInitialized { get; }

        /// <summary>
        /// Global settings are the same for every user, so no authorization header is needed.
        /// </summary>
        Task Initialize(string settingsApiBaseUrl);
    }
}
