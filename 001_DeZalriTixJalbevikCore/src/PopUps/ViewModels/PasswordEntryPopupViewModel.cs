/*
 * Drives a popup that asks the signed-in user to authenticate again, either by password or
 * biometrically. The password is checked against the stored profile's email through the login
 * service. Biometrics are offered when the user can use them and the refresh token is still valid.
 * Both routes end in NavigateAfterRelogin: on success it closes every popup and records the
 * first-login date, otherwise it flags the password as invalid and clears it. A "back to login"
 * link replaces the navigation root with the login page, closes the popups and logs out.
 */
using System;
using System.Collections.Generic;
using System.Windows.Input;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Utils;
using Plugin.Fingerprint.Abstractions;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Splat;
using Command = Xamarin.Forms.Command;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class PasswordEntryPopupViewModel : BaseViewModel
    {
        private readonly ILoginService              _loginService;
        private readonly IProfileService            _profileService;
        private readonly IPaymentService _paymentService;
        private readonly INavigationService         _navigationService;
        private readonly ISettingsService _settingsService;
        private readonly IBiometricAuthenticationService _authenticationService;

        [Reactive] public bool FingerprintAvailable { get; set; }

        [Reactive] public string Password { get; set; }
        [Reactive] public bool InvalidPassword { get; set; }

        [Reactive] public ICommand LoginCommand { get; set; }
        [Reactive] public ICommand AuthenticateCommand { get; set; }

        public IEnumerable<MultiHighlightLabelItem> HighlightItems { get; }
        
        [Reactive] public bool IsFaceId { get; set; }

        /// <summary>
        /// Services come from Splat's locator, so they must be registered before the popup is
        /// created.
        /// </summary>
        public PasswordEntryPopupViewModel()
        {
            _loginService      = Locator.Current.GetService<ILoginService>();
            _profileService    = Locator.Current.GetService<IProfileService>();
            _navigationService = Locator.Current.GetService<INavigationService>();
            _settingsService   = Locator.Current.GetService<ISettingsService>();
            
            _paymentService    = Locator.Current.GetService<IPaymentService>();
            
            _authenticationService = Locator.Current.GetService<IBiometricAuthenticationService>();

            LoginCommand = ReactiveCommand.CreateFromTask(OnLoginPressed);
            AuthenticateCommand = ReactiveCommand.CreateFromTask(OnAuthenticatePressed);

            HighlightItems = new MultiHighlightLabelItem[]
            {
                new MultiHighlightLabelItem()
                {
                    Text            = TextProvider.GetText("BackToLogin"),
                    ActionCommand   = ReactiveCommand.CreateFromTask(OnBackToLogin)
                }
            };
            
            // Runs during construction, so a biometric prompt may start while the popup is still
            // appearing.
            UpdateFingerprintAvailability();
        }

        private void UpdateFingerprintAvailability()
        {
            // Both flags must be true. Otherwise IsFaceId is left at its default of false.
            var isRefreshTokenValid = _loginService.RefreshTokenValid;
            var userCanUseBiometricAuthentication = _authenticationService.UserCanUseBiometricAuthentication;
            FingerprintAvailable = userCanUseBiometricAuthentication && isRefreshTokenValid;
            if (FingerprintAvailable)
            {
                IsFaceId = _authenticationService.AuthenticationType == AuthenticationType.Face;
                // The prompt starts on a background task after 500 ms and is not awaited, so the
                // constructor returns at once.
                System.Threading.Tasks.Task.Run(async () =>
                                                {
                                                    await System.Threading.Tasks.Task.Delay(500);
                                                    await OnAuthenticatePressed();
                                                });
            }
        }

        /// <summary>
        /// The biometric result counts as the login outcome, so a false result clears the password
        /// field just like a wrong password.
        /// </summary>
        private async System.Threading.Tasks.Task OnAuthenticatePressed()
        {
            var validAuthentification = await _authenticationService.Authentificate();
            await NavigateAfterRelogin(validAuthentification);
        }

        private async System.Threading.Tasks.Task OnLoginPressed()
        {
            // Resetting to false first means a repeated failure sets the property to true again,
            // which raises a fresh change notification.
            InvalidPassword = false;

            var profile = _profileService.UserProfile;
            var email   = profile.Email;

            // This stays null when Login throws; NavigateAfterRelogin handles null like false, so
            // an error also marks the password invalid.
            bool? loginSuccess = null;

            try
            {
                loginSuccess = await _loginService.Login(email, Password);
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(e: e,
                                                 message: TextProvider.GetText("LoginUnknownErrorText"),
                                                 title: TextProvider.GetText("LoginUnknownErrorTitle"));
            }

            await NavigateAfterRelogin(loginSuccess);
            // The autofill manager commits only after a successful password login, and only if one
            // is registered.
            if (loginSuccess == true)
            {
                Locator.Current.GetService<ICrossAutofillManager>()?.Commit();
            }
        }

        private async System.Threading.Tasks.Task OnBackToLogin()
        {
            // No navigation parameters are passed to the login page.
            BaseViewModelNavigationParameters parameters = null;

            await NavigationService.PushAsync<LoginViewModel>(new PushConfiguration(NavigationType.ReplaceRoot),
                                                              parameters);
            await PopupNavigation.Instance.PopAllAsync(animate: true);
            // Logout runs last, after the login page is root and all popups are closed.
            await _loginService.Logout();
        }

        /// <summary>
        /// Takes a bool? so that a thrown error (null) and a rejected login (false) share the else
        /// branch.
        /// </summary>
        private async System.Threading.Tasks.Task NavigateAfterRelogin(bool? loginSuccess)
        {
            if (loginSuccess == true)
            {
                await PopupNavigation.Instance.PopAllAsync(animate: true);
                await _settingsService.SetFirstLoginDate();
            }
            else
            {
                InvalidPassword = true;
                Password = string.Empty;
            }
        }
    }
}
