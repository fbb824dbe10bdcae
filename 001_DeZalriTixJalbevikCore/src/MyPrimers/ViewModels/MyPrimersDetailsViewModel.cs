/*
 * Shows one primer and adds an edit command that opens the edit-or-create screen for that same
 * primer.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels
{
    public class MyPrimersDetailsViewModel : BaseMyHelpDetailsViewModel<PrimerModel>
    {
        public MyPrimersDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async Task OnEdit()
        {
           // Passes the displayed Model with the flag true, whereas the overview passes false with
           // a new primer to create one.
           await NavigationService.PushAsync<MyPrimersEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<PrimerModel>.NavigationParameters(Model,true));
        }
            
    }
}
