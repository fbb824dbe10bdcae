using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels
{
    /// <summary>
    /// Details screen for one helper; editing opens the shared edit screen on the same model.
    /// </summary>
    public class MyHelpersDetailsViewModel : BaseMyHelpDetailsViewModel<HelperModel>
    {
        public MyHelpersDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async Task OnEdit()
        {
            await NavigationService.PushAsync<MyHelpersEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<HelperModel>.NavigationParameters(Model, true));
        }
    }
}
