/*
 * Overview screen listing attention drawer models. The constructor takes the CRUD service from the
 * Splat locator, sets the localized title and option texts, and wires the commands. Selecting an
 * item opens the details screen, create and edit open the edit-or-create screen with a new or
 * existing model, and delete runs the base class's confirmation dialog.
 */
using System;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels
{
    public class MyAttentionDrawersOverviewViewModel : BaseMyHelpOverviewViewModel<AttentionDrawerModel>
    {
        private async System.Threading.Tasks.Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The as cast yields null when the item's model is not an AttentionDrawerModel.
            var model = viewModel.Model as AttentionDrawerModel;

            await NavigationService.PushAsync<MyAttentionDrawersDetailsViewModel>(
                new BaseViewModelNavigationParameters<AttentionDrawerModel>(model));
        }

        public MyAttentionDrawersOverviewViewModel()
        {
            // Resolved through Splat's locator, so an IAttentionDrawersService must be registered
            // before this view model is built; a registration of another type makes the cast
            // throw.
            CrudService = (IAttentionDrawersService) Locator.Current.GetService(typeof(IAttentionDrawersService));
            Title = TextProvider.GetText("MyHelpMyAttentionDrivers");
            EditOptionText = TextProvider.GetText("MyHelpMyAttentionDriversEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyAttentionDriversDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyAttentionDriversShare");

            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);

            // Created with a synchronous command because OnDelete returns void and does not await
            // the dialog helper.
            OptionsDeleteCommand = ReactiveCommand.Create<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }

        private async System.Threading.Tasks.Task OnCreate()
        {
            // A fresh empty model together with false marks creation, so the next screen starts
            // blank.
            await NavigationService.PushAsync<MyAttentionDrawersEditOrCreateViewModel>(
                new MyAttentionDrawersEditOrCreateViewModel.NavigationParameters(
                    new AttentionDrawerModel(), false));
        }

        private async System.Threading.Tasks.Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var model = viewModel.Model as AttentionDrawerModel;
            await NavigationService.PushAsync<MyAttentionDrawersEditOrCreateViewModel>(
                new MyAttentionDrawersEditOrCreateViewModel.NavigationParameters(model, true));
        }

        private void OnDelete(MyHelpItemViewModel viewModel)
        {
            // Passes the localized confirmation and deleted messages plus fixed German button
            // labels reading yes, cancel and undo.
            base.DisplayDeleteConfirmationDialogAndDelete(viewModel,
                TextProvider.GetText("MyHelpMyAttentionDriversDialogDelite"),
                TextProvider.GetText("MyHelpMyAttentionDriversWasDelited"),
                "JA", "ABBRECHEN", "RÜCKGÄNGIG");
        }
    }
}
