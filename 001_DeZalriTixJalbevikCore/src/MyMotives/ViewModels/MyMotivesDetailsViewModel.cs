/*
 * Details screen for one motive; its only added action is an edit command that opens the
 * edit-or-create screen on the same model.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;
using System;
using System.Threading.Tasks;
using ReactiveUI;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels
{
    public class MyMotivesDetailsViewModel : BaseMyHelpDetailsViewModel<MotiveModel>
    {
        public MyMotivesDetailsViewModel()
        {
            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
        }

        private async Task OnEdit()
        {
            // isEditMode true makes the target screen pick its edit title rather than the create
            // one.
            await NavigationService.PushAsync<MyMotivesEditOrCreateViewModel>(new MyMotivesEditOrCreateViewModel.NavigationParameters(Model, isEditMode: true));
        }
    }
}
