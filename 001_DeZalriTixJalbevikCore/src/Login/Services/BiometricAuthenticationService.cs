/*
 * Wraps the device biometric sensor through Plugin.Fingerprint to decide whether biometric login
 * can be offered, to run an authentication prompt, and to ask the user once whether to enable it.
 * Dependencies come from the Splat locator at construction. Initialize must be awaited before
 * DeviceHasBiometricSensor and AuthenticationType hold real values; until then they stay at their
 * defaults. AskForBiometricAuthentication calls Authentificate to prove the sensor works before it
 * stores the setting.
 */
using System.Threading.Tasks;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Login.Services
{
    /// <summary>
    /// Class for Authenticate with Fingerptin
    /// </summary>
    public class BiometricAuthenticationService : IBiometricAuthenticationService
    {
        private readonly ILoginService _loginService;
        private readonly ISettingsService _settingsService;
        private readonly ITextProvider _textProvider;
        private readonly IUserDialogs _dialogs;
        public AuthenticationType AuthenticationType { get; private set; }
        public bool DeviceHasBiometricSensor { get; private set; }

        public BiometricAuthenticationService()
        {
            // Services are resolved from the Splat locator, so they must be registered before this
            // class is created; an unregistered type leaves its field null.
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _loginService = Locator.Current.GetService<ILoginService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
        }

        /// <summary>
        /// Gets a value indicating whether user can use biometric authentication.
        /// </summary>
        public bool UserCanUseBiometricAuthentication
        {
            get
            {
                var hasValidToken = _loginService.RefreshTokenValid;
                var biometricAuthActivated = _settingsService.FingerprintActivated();

                // All three must hold. For example, a valid refresh token with the setting
                // switched off still gives false, and before Initialize has run the sensor flag is
                // false.
                return DeviceHasBiometricSensor && hasValidToken && biometricAuthActivated;
            }
        }

        /// <summary>
        /// Initialization, only getting biometric sensors async so this is not done
        /// in constructor.
        /// </summary>
        /// <returns></returns>
        public async Task Initialize()
        {
            // Both values are read once here and are not refreshed unless Initialize is called
            // again.
            DeviceHasBiometricSensor = await CrossFingerprint.Current.IsAvailableAsync();
            AuthenticationType = await CrossFingerprint.Current.GetAuthenticationTypeAsync();
        }

        /// <summary>
        /// Trys to authentificate via biometric sensor if present on device (finger print, face id)
        /// </summary>
        /// <returns>Asyn task</returns>
        public async Task<bool> Authentificate()
        {
            // The same text is passed as both the title and the reason of the prompt.
            var dialogConfig = new AuthenticationRequestConfiguration(
                _textProvider.GetText("PleaseAuthenticateWithFingerprint"),
                _textProvider.GetText("PleaseAuthenticateWithFingerprint"))
            {
                CancelTitle = _textProvider.GetText("CancelButtonText"),
            };

            // The prompt is started on the main thread because callers may run on a background
            // thread, for example the view model's Task.Run.
            var result = await MainThread.InvokeOnMainThreadAsync(async () => await CrossFingerprint.Current.AuthenticateAsync(dialogConfig));
            // A cancel and a failed scan both give false, so callers cannot tell them apart.
            return result.Authenticated;
        }

        public async Task AskForBiometricAuthentication()
        {
            // Skips the question when there is no sensor, when biometric login is already on, or
            // when the user was asked before.
            if (!DeviceHasBiometricSensor ||
                _settingsService.FingerprintActivated() ||
                _settingsService.GetAskedforBiometricalAuthentification())
            {
                return;
            }

            // The flag is stored before the dialog opens, so the question comes at most once, even
            // if the user declines or the scan fails.
            _settingsService.SetAskedforBiometricalAuthentification(true);

            var couldActivate = await Application.Current.MainPage.DisplayAlert(
                _textProvider.GetText("MyAccountSettingsFingerprintAuthentification"),
                _textProvider.GetText("BiometricSensorAskAlertText"),
                _textProvider.GetText("SharedYes"),
                _textProvider.GetText("SharedNo"));


            if (!couldActivate)
            {
                return;
            }

            // Enabling needs one successful scan, so the setting is only turned on after the
            // sensor has worked.
            var result = await Authentificate();

            if (result)
            {
                _settingsService.SetFingerprintActiv(true);

                await _dialogs.AlertAsync(new AlertConfig
                {
                    Title = _textProvider.GetText("MyAccountSettingsFingerprintAuthentification"),
                    Message = _textProvider.GetText("BiometricSensorSuccessAlertText"),
                    OkText = _textProvider.GetText("SharedOkText")
                });
            }
            else
            {
                // On failure the setting stays off, and because the asked flag is already set,
                // this method will not offer it again.
                await _dialogs.AlertAsync(new AlertConfig
                {
                    Title = _textProvider.GetText("MyAccountSettingsFingerprintAuthentification"),
                    Message = _textProvider.GetText("BiometricSensorFailAlertText"),
                    OkText = _textProvider.GetText("SharedOkText")
                });
            }
        }
    }
}
