/*
 * Wraps Xamarin.Essentials permission checks and requests with localized dialogs. Texts come from
 * ITextProvider and the settings screen is opened by IAppSettingsService, both resolved from
 * Splat's Locator at construction, so they must be registered first. GetPermissionAsync checks and
 * requests a permission and can fall back to ShowGoToSettingsDialog, while
 * AskFriendlyForMediaPermissions explains before requesting photo and camera access. All dialogs
 * are shown on Application.Current.MainPage.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    public class PermissionService : IPermissionService
    {
        private readonly ITextProvider _textProvider;
        private readonly IAppSettingsService _appSettingsService;

        public PermissionService()
        {
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _appSettingsService = Locator.Current.GetService<IAppSettingsService>();
        }
        /// <summary>
        /// The accept button opens settings and the cancel button uses the shared OK text;
        /// DisplayAlert returns true only for the accept button.
        /// </summary>
        public async Task ShowGoToSettingsDialog(string titleKey, string messageKey)
        {
            var buttonSettings = _textProvider.GetText("ToAppSettingsButtonText");
            var buttonCancel = _textProvider.GetText("SharedOkText");
            var title = _textProvider.GetText(titleKey);
            var text = _textProvider.GetText(messageKey);

            var goToSettings = await Application.Current.MainPage.DisplayAlert(
                title,
                text,
                buttonSettings,
                buttonCancel);

            if (goToSettings)
            {
                _appSettingsService.OpenAppSettings();
            }
        }

        public async Task AskFriendlyForMediaPermissions()
        {
            var photoPermission = await Permissions.CheckStatusAsync<Permissions.Photos>();
            var cameraPermission = await Permissions.CheckStatusAsync<Permissions.Camera>();

            // Unknown is taken as not yet asked; if both statuses are something else, e.g. Denied,
            // nothing is shown or requested.
            if (photoPermission == PermissionStatus.Unknown || cameraPermission == PermissionStatus.Unknown)
            {
                var buttonCancel = _textProvider.GetText("SharedOkText");
                var title = _textProvider.GetText("AskFriendlyForPermissionsTitle");
                var text = _textProvider.GetText("AskFriendlyForPermissionsText");

                // The explanation is awaited first so the user reads it before the system prompts
                // appear.
                await Application.Current.MainPage.DisplayAlert(
                    title,
                    text,
                    buttonCancel);

                if (photoPermission != PermissionStatus.Granted)
                {
                    await Permissions.RequestAsync<Permissions.Photos>();
                }
                
                if (cameraPermission != PermissionStatus.Granted)
                {
                    await Permissions.RequestAsync<Permissions.Camera>();
                }
            }
        }

        /// <summary>
        /// Requests only when not already granted; the settings dialog appears only if still denied
        /// and both keys are non-empty, so a call without keys just returns false on denial.
        /// </summary>
        public async Task<bool> GetPermissionAsync<T>(string titleKey = null, string messageKey = null)
            where T : Permissions.BasePlatformPermission, new()
        {
            var permission = await Permissions.CheckStatusAsync<T>();
            if (permission != PermissionStatus.Granted)
            {
                permission = await Permissions.RequestAsync<T>();
            }

            if (permission != PermissionStatus.Granted && !string.IsNullOrEmpty(titleKey) && !string.IsNullOrEmpty(messageKey))
            {
                await ShowGoToSettingsDialog(titleKey, messageKey);
            }

            return permission == PermissionStatus.Granted;
        }
    }
}
