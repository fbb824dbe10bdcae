using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Helper
{
    /// <summary>
    /// Asks the server whether the user has confirmed the e-mail address meanwhile, e.g. through
    /// the link of the confirmation mail, and can lead on to the confirmed screen.
    /// </summary>
    public class EmailConfirmationHelper
    {
        private readonly ILoginService _loginService;
        private readonly IProfileService _profileService;
        private readonly INavigationService _navigationService;

        public EmailConfirmationHelper()
        {
            _loginService = Locator.Current.GetService<ILoginService>();
            _profileService = Locator.Current.GetService<IProfileService>();
            _navigationService = Locator.Current.GetService<INavigationService>();
        }

        /// <summary>
        /// The confirmation state is part of the user info, so it is refreshed from the server
        /// first. With navigateIfConfirmed a confirmed address opens the confirmed screen.
        /// </summary>
        public async Task<bool> HasConfirmedEmail(bool navigateIfConfirmed)
        {
            await _loginService.RefreshUserInfo();

            var hasConfirmedEmail = _profileService.UserProfile?.EmailVerified == true;
            if (hasConfirmedEmail && navigateIfConfirmed)
            {
                await _navigationService.PushAsync<RegistrationMailConfirmedViewModel>();
            }

            return hasConfirmedEmail;
        }
    }
}
