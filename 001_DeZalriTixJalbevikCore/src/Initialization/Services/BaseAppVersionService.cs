/*
 * Fetches the current and minimum app versions for the running platform from a version endpoint,
 * caches them, and offers the user a store link when a newer version than the installed one is
 * reported. Subclasses supply only the installed AppVersion. GetCurrentVersion and GetMinVersion
 * fetch lazily, while AskForAppUpdate reads only the cached value, so it prompts only after a
 * fetch has succeeded.
 */
using System;
using System.Net.Http;
using System.Threading;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Common.Constants;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Localization;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;
using Newtonsoft.Json;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Services
{
    public abstract class BaseAppVersionService : IAppVersionService
    {
        readonly ITextProvider _textProvider;

        Version _currentVersion = null;
        Version _minVersion = null;

        public abstract Version AppVersion { get; }

        /// <summary>
        /// Each read creates a fresh 15-second timeout, so every request gets its own full window.
        /// </summary>
        CancellationToken TimeoutToken
        => new CancellationTokenSource(TimeSpan.FromSeconds(15)).Token;

        public string AppVersionString
        => string.Format(_textProvider.GetText("SharedAppVersionText"), AppVersion.ToString());

        public BaseAppVersionService()
        {
            _textProvider = Locator.Current.GetService<ITextProvider>();
        }

        /// <summary>
        /// A failed fetch leaves the cache null, so later calls retry the request. One successful
        /// fetch fills both cached versions at once.
        /// </summary>
        public async Task<Version> GetCurrentVersion()
        {
            if (_currentVersion == null)
            {
                await UpdateVersion();
            }

            return _currentVersion;
        }

        public async Task<Version> GetMinVersion()
        {
            if (_minVersion == null)
            {
                await UpdateVersion();
            }

            return _minVersion;
        }

        async Task UpdateVersion()
        {
            try
            {
                using (var client = new System.Net.Http.HttpClient())
                {
                    var requestUri = $"{ApiClientConstants.TimeServerApiUrl.TrimEnd('/')}/api/AppVersion";

                    var response = await client.GetAsync(requestUri, TimeoutToken);
                    if (response?.IsSuccessStatusCode == true)
                    {
                        var appVersionResponseDto = JsonConvert.DeserializeObject<GetAppVersionResponseDto>(await response.Content.ReadAsStringAsync());
                        // Any platform other than Android takes the iOS block. A non-success
                        // status, a missing block or an unparsable version string is swallowed by
                        // the empty catch, and any version not yet assigned stays as it was.
                        var appVersions = DeviceInfo.Platform == DevicePlatform.Android ? appVersionResponseDto.Android : appVersionResponseDto.IOS;
                        _currentVersion = Version.Parse(appVersions.CurrentVersion);
                        _minVersion = Version.Parse(appVersions.MinVersion);
                    }
                }
            }
            catch (Exception)
            {

            }
        }

        public async Task AskForAppUpdate()
        {
            // No prompt appears when the server version is unknown or not greater than the
            // installed one. For example, server 2.1.0 against installed 2.0.5 prompts, but 2.0.5
            // against 2.0.5 does not.
            if (_currentVersion == null || _currentVersion <= AppVersion)
            {
                return;
            }

            var shouldUpdate = await Application.Current.MainPage.DisplayAlert(_textProvider.GetText("NewAppVersionAvailable"), _textProvider.GetText("NewAppVersionAvailableMessage"), _textProvider.GetText("GoToStoreText"), _textProvider.GetText("SharedAbort"));
            if (!shouldUpdate) return;

            // Die URL deines Apps im Android Play Store oder iOS App Store
            await Browser.OpenAsync(DeviceInfo.Platform == DevicePlatform.iOS ?
                "https://itunes.apple.com/app/id<APP_STORE_ID>" : "market://details?id=<PLAY_STORE_PACKAGE_ID>");
        }

        public class GetAppVersionResponseDto
        {
            public AppVersions IOS { get; set; }
            public AppVersions Android { get; set; }
        }

        public class AppVersions
        {
            public string CurrentVersion { get; set; }
            public string MinVersion { get; set; }
        }
    }
}
