/*
 * View model for a success's details screen; its edit command opens the edit-or-create screen for
 * the shown model.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using ReactiveUI;
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels
{
    public class MySuccessesDetailsViewModel : BaseMyHelpDetailsViewModel<SuccessModel>
    {
        public MySuccessesDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async Task OnEdit()
        {
            // The current Model is passed with the flag set to true, and since the command wraps
            // this task, it completes only once the push finishes.
            await NavigationService.PushAsync<MySuccessesEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<SuccessModel>.NavigationParameters(Model, true));
        }
    }
}
