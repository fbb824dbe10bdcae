/*
 * Details screen for a single attention drawer model, whose edit command opens the edit-or-create
 * screen on the model currently shown, flagged as an edit.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels
{
    public class MyAttentionDrawersDetailsViewModel : BaseMyHelpDetailsViewModel<AttentionDrawerModel>
    {
        public MyAttentionDrawersDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async System.Threading.Tasks.Task OnEdit()
        {
            // Passing true marks this as editing an existing model, unlike the false used when a
            // new one is created.
            await NavigationService.PushAsync<MyAttentionDrawersEditOrCreateViewModel>(new MyAttentionDrawersEditOrCreateViewModel.NavigationParameters(Model, true));
        }
    }
}
