/*
 * Anamnesis step that sets the header progress to seven eighths and, on next, passes the same
 * model on to the finish step.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class TinnitusBurdenViewModel : BaseAnamnesisTemplatedViewModel
    {
        public TinnitusBurdenViewModel()
        {
            HeaderProgress = 7.0f / 8.0f;
        }

        protected override async Task OnNext()
        {
            await NavigationService.PushAsync<TinnitusFinishViewModel>(new NavigationParameters(this.Model));
        }
    }
}
