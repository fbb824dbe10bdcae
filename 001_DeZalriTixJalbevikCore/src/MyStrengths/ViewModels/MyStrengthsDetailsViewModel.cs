/*
 * Details screen for one strength, whose edit command opens the edit-or-create screen.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using ReactiveUI;
namespace De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels
{
    public class MyStrengthsDetailsViewModel : MyHelp.ViewModels.BaseMyHelpDetailsViewModel<StrengthModel>
    {
        public MyStrengthsDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }
        /// <summary>
        /// Passes the current Model with the edit flag true, so the edit screen opens in edit mode
        /// instead of creating a new entry.
        /// </summary>
        private async Task OnEdit()
        {
            await NavigationService.PushAsync<MyStrengthsEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<StrengthModel>.NavigationParameters(Model, true));
        }
    }
}
