/*
 * Backs the screen for users who got no confirmation mail. It fills two localized, highlighted
 * texts: one with the profile's email address and one with a support address taken from the text
 * provider. It repeats the email-confirmation check when the app reappears after start. Its
 * commands either replace the stack with the registration screen or resend the confirmation mail,
 * using IsResendingEmail both as a busy flag for the view and as a guard against overlapping
 * sends.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Helper;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class RegistrationNoMailReceivedViewModel : BaseViewModel
    {
        private readonly EmailConfirmationHelper _emailConfirmationHelper;
        private readonly IProfileService _profileService;    
        
        [Reactive] public string MailValidText { get; set; }
        [Reactive] public string ContactSupportText { get; set; }
        /// <summary>
        /// Reactive, so the view can show progress while a resend is running.
        /// </summary>
        [Reactive] public bool IsResendingEmail { get; set; }
        public ICommand BackToRegistrationCommand { get; set; }
        public ICommand ResendMailCommand { get; set; }
        
        public IEnumerable<MultiHighlightLabelItem> MailHighlightItems { get; private set; }
        public IEnumerable<MultiHighlightLabelItem> ContactHighlightItems { get; private set; }

        public RegistrationNoMailReceivedViewModel()
        {
            _emailConfirmationHelper = new EmailConfirmationHelper();
            _profileService = Splat.Locator.Current.GetService<IProfileService>();
            BackToRegistrationCommand = ReactiveCommand.CreateFromTask(OnBackToRegistration);
            ResendMailCommand = ReactiveCommand.CreateFromTask(OnResendMail);

            // The texts are built once during construction, so the profile must already hold the
            // email at this point.
            PrepareText();
        }
        
        public override void OnAppAppeared()
        {
            base.OnAppAppeared();

            // The check runs only after start, and its task is not awaited.
            if (IsViewModelStarted)
            {
                _emailConfirmationHelper.HasConfirmedEmail(true)
                    .ConfigureAwait(true);
            }
        }

        private void PrepareText()
        {
            var profileService = Splat.Locator.Current.GetService<IProfileService>();
            const string key = "RegistrationNoMailReceivedText3";
            bool containsHolder = TextProvider.GetText(key)
                .Contains("{0}");
            var email = profileService.UserProfile.Email;
            // {0} in the localized text receives the profile email; a null email formats as an
            // empty string.
            MailValidText = string.Format(TextProvider.GetText(key), email);

            MailHighlightItems = new[]
            {
                new MultiHighlightLabelItem
                {
                    Text = email
                }
            };
            
            const string locationTextKey = "RegistrationNoMailReceivedText5";
            // The support address is a localized text resource, not a value from the profile.
            const string emailKey = "RegistrationNoMailReceivedSupportMail";
            bool locationContainsHolder = TextProvider.GetText(locationTextKey)
                .Contains("{0}");
            var email2 = TextProvider.GetText(emailKey);
            ContactSupportText = string.Format(TextProvider.GetText(locationTextKey), email2);

            ContactHighlightItems = new[]
            {
                new MultiHighlightLabelItem
                {
                    // The highlight text equals the value inserted into ContactSupportText, so the
                    // label can find that span.
                    Text = email2
                }
            };
        }

        private async Task OnBackToRegistration()
        {
            // Registration is pushed as the new root first, then the stack is popped back to the
            // root.
            await NavigationService.PushAsync<RegistrationViewModel>(new PushConfiguration(NavigationType.ReplaceRoot));
            await NavigationService.PopToRootAsync<RegistrationNoMailReceivedViewModel>(this, false);
        }
        
        private async Task OnResendMail()
        {
            // The check and the assignment below have no await between them, so a second tap on
            // the same thread during a send sees true and returns at once.
            if (IsResendingEmail)
            {
                return;
            }

            IsResendingEmail = true;
            // The flag is reset even if sending or closing throws, so later taps still work.
            try
            {
                await _profileService.ResendConfirmationEmail();
                // Close runs only after the resend completes; if ResendConfirmationEmail throws,
                // the screen stays open.
                await OnClose();
            }
            finally
            {
                IsResendingEmail = false;
            }
        }
    }
}
