/*
 * Drives the screen shown after registration that tells the user a confirmation mail went to the
 * email address in their profile. The constructor resolves its services through Splat's locator,
 * wires three commands and builds the description text once, so the profile must be loaded before
 * this view model is created. Each time the app reappears after the view model has started, the
 * email-confirmation check runs again. The commands lead to the no-mail screen, continue into
 * post-login navigation after refreshing user info, or log out and return to the login screen.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Initialization.Helper;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Helper;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class RegistrationConfirmationViewModel : BaseViewModel
    {
        private readonly EmailConfirmationHelper _emailConfirmationHelper;
        private readonly ISettingsService _settingsService; 
        private readonly IBiometricAuthenticationService _authenticationService;
        private readonly IUserDialogs _dialogs;
        
        private readonly ILoginService _loginService;
        
        /// <summary>
        /// Reactive, so a bound label updates when PrepareText assigns the formatted text.
        /// </summary>
        [Reactive] public string DescriptionText { get; set; }
        public ICommand NoMailReceivedCommand { get; set; }
        public ICommand AlreadyConfirmedAccountCommand { get; set; }
        public ICommand BackToLoginCommand { get; }

        /// <summary>
        /// Holds one item whose Text is the same email substituted into DescriptionText, so the
        /// label can colour that part in MiddleBlue2.
        /// </summary>
        public IEnumerable<MultiHighlightLabelItem> HighlightItems { get; private set; }

        public RegistrationConfirmationViewModel()
        {
            _emailConfirmationHelper = new EmailConfirmationHelper();
            _settingsService = Splat.Locator.Current.GetService<ISettingsService>();
            _authenticationService = Splat.Locator.Current.GetService<IBiometricAuthenticationService>();
            _dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
            _loginService = Splat.Locator.Current.GetService<ILoginService>();
            NoMailReceivedCommand = ReactiveCommand.CreateFromTask(OnNoMailReceived);
            AlreadyConfirmedAccountCommand = ReactiveCommand.CreateFromTask(OnAlreadyConfirmedAccount);
            BackToLoginCommand = ReactiveCommand.CreateFromTask(OnBackToLogin);

            // Runs last in the constructor and reads the profile only once, so later changes to
            // the email are not reflected.
            PrepareText();
        }

        public override void OnAppAppeared()
        {
            base.OnAppAppeared();

            // The check is skipped on reappearances before the view model has started; its task is
            // not awaited, so OnAppAppeared returns before the check completes.
            if (IsViewModelStarted)
            {
                _emailConfirmationHelper.HasConfirmedEmail(true)
                   .ConfigureAwait(true);
            }
        }

        private void PrepareText()
        {
            var profileService = Splat.Locator.Current.GetService<IProfileService>();
            const string textKey = "RegistrationConfirmationManualText";
            var containsEmailHolder =
                TextProvider.GetText(textKey)
                    .Contains("{0}");
            var email = profileService.UserProfile.Email;
            // The localized text is a format string whose {0} is replaced by the email; a null
            // email formats as an empty string, and text without {0} comes back unchanged.
            DescriptionText = string.Format(TextProvider.GetText(textKey), email);
            HighlightItems = new[]
            {
                new MultiHighlightLabelItem
                {
                    Text = email, HighlightedColor = SharedValues.MiddleBlue2
                }
            };
        }

        private async Task NavigateToLogin()
        {
            // The login screen is pushed as the new root before this view model is popped.
            await NavigationService.PushAsync<LoginViewModel>(new PushConfiguration(NavigationType.ReplaceRoot));
            await NavigationService.PopAsync<RegistrationConfirmationViewModel>(this);
        }

        private async Task OnNoMailReceived()
        {
            await NavigationService.PushAsync<RegistrationNoMailReceivedViewModel>();
        }

        private async Task OnAlreadyConfirmedAccount()
        {
            // User info is refreshed first, so NavigateAfterLogin works from the refreshed data
            // rather than the state from before the mail was confirmed.
            await _loginService.RefreshUserInfo();
            await new InitialNavigationHelper().NavigateAfterLogin();
        }
        
        private async Task OnBackToLogin()
        {
            // Resolves ILoginService again instead of using the field, logs out, and only then
            // navigates.
            await Splat.Locator.Current.GetService<ILoginService>()
               .Logout();
            await NavigateToLogin();
        }
    }
}
