/*
 * Lists the motives and turns user actions into navigation or deletion. Selecting an item opens
 * its details screen. Create opens an empty edit-or-create screen, and edit opens the same screen
 * in edit mode. Delete passes the item to the base class's confirm-and-delete dialog, which also
 * offers undo. The constructor sets up every command and every text, and the data comes from the
 * motives service resolved through Splat.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;
using System;
using System.Threading.Tasks;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels
{
    public class MyMotivesOverviewViewModel : BaseMyHelpOverviewViewModel<MotiveModel>
    {
        public MyMotivesOverviewViewModel()
        {
            // The motives service comes from the Splat locator and is assigned to CrudService,
            // unlike the edit screen, which passes it to its base constructor.
            CrudService = Splat.Locator.Current.GetService<IMotivesService>();
            Title = TextProvider.GetText("MyHelpMyMotives");
            EditOptionText = TextProvider.GetText("MyHelpMyMotivesEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyMotivesDialogDelete");
            ShareOptionText = TextProvider.GetText("MyHelpMyMotivesShare");
            // Select, create and edit are task-based because they await navigation, while delete
            // is a plain synchronous command.
            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.Create<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The as cast gives null when the item holds another model type, and that null is
            // passed on to the details screen.
            var model = viewModel.Model as MotiveModel;
            await NavigationService.PushAsync<MyMotivesDetailsViewModel>(new BaseViewModelNavigationParameters<MotiveModel>(model));
        }

        private async Task OnCreate()
        {
            // Create always starts from a new MotiveModel with isEditMode false, so the edit
            // screen shows its create title.
            await NavigationService.PushAsync<MyMotivesEditOrCreateViewModel>(new MyMotivesEditOrCreateViewModel.NavigationParameters(new MotiveModel(), isEditMode: false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var model = viewModel.Model as MotiveModel;
            await NavigationService.PushAsync<MyMotivesEditOrCreateViewModel>(new MyMotivesEditOrCreateViewModel.NavigationParameters(model, isEditMode: true));
        }

        private void OnDelete(MyHelpItemViewModel viewModel)
        {
            // The message texts come from TextProvider, while the confirm, cancel and undo button
            // labels are fixed German strings.
            DisplayDeleteConfirmationDialogAndDelete(
                viewModel,
                TextProvider.GetText("MyHelpMyMotivesDeleteDialog"),
                TextProvider.GetText("MyHelpMyMotivesWasDeletedDialog"),
                okText: "JA",
                cancelText: "ABBRECHEN",
                toastUndoText: "RÜCKGÄNGIG");
        }
    }
}
