/*
 * Backs the screen shown once the email is confirmed; its single Continue command runs
 * InitialNavigationHelper.NavigateAfterLogin, the same post-login navigation the confirmation
 * screen uses.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Initialization.Helper;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class RegistrationMailConfirmedViewModel : BaseViewModel
    {
        public ICommand ContinueCommand { get; set; }

        public RegistrationMailConfirmedViewModel()
        {
            ContinueCommand = ReactiveCommand.CreateFromTask(OnContinue);
        }

        private async Task OnContinue()
        {
            await new InitialNavigationHelper().NavigateAfterLogin();
        }
    }
}
