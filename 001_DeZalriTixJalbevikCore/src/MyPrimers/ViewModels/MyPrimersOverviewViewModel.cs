/*
 * Lists primers and wires the list's commands. Selecting an item opens its details, and create
 * opens the edit-or-create screen with a fresh primer. The item options edit or delete. The
 * constructor sets the service, fills the title and option labels from the text provider, then
 * builds the commands. Deletion goes through the base class's confirmation dialog, which also gets
 * an undo label for its toast.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels
{
    public class MyPrimersOverviewViewModel : BaseMyHelpOverviewViewModel<PrimerModel>
    {
        public MyPrimersOverviewViewModel()
        {
            // The base overview's CrudService is set to the primer service resolved from Splat.
            CrudService = Locator.Current.GetService<IPrimersService>();

            Title = TextProvider.GetText("MyHelpMyPrimer");
            EditOptionText = TextProvider.GetText("MyHelpMyPrimerEdit");
            DeleteOptionText = TextProvider.GetText("MyHelpMyPrimerDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMyPrimerShare");

            ItemSelectedCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnSelect);
            CreateCommand = ReactiveCommand.CreateFromTask(OnCreate);
            OptionsDeleteCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnDelete);
            OptionsEditCommand = ReactiveCommand.CreateFromTask<MyHelpItemViewModel>(OnEdit);
        }

        private async Task OnSelect(MyHelpItemViewModel viewModel)
        {
            // The as cast gives null when the item holds something other than a PrimerModel, and
            // that value is passed on as is.
            var model = viewModel.Model as PrimerModel;
            await NavigationService.PushAsync<MyPrimersDetailsViewModel>(
                new BaseViewModelNavigationParameters<PrimerModel>(model));
        }

        private async Task OnCreate()
        {
            // A new, empty PrimerModel with the flag false opens the shared screen in create mode.
            await NavigationService.PushAsync<MyPrimersEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<PrimerModel>.NavigationParameters(new PrimerModel(),false));
        }

        private async Task OnEdit(MyHelpItemViewModel viewModel)
        {
            var model = viewModel.Model as PrimerModel;
            await NavigationService.PushAsync<MyPrimersEditOrCreateViewModel>(new BaseMyHelpEditOrCreateViewModel<PrimerModel>.NavigationParameters(model,true));
        }

        private async Task OnDelete(MyHelpItemViewModel itemViewModel)
        {
            // The question and result texts come from the text provider, while the button and undo
            // labels are fixed German strings.
            DisplayDeleteConfirmationDialogAndDelete(itemViewModel,
                TextProvider.GetText("MyHelpMyPrimerDeliteQuestion"),
                TextProvider.GetText("MyHelpMyPrimerWasDelited"),
                okText: "JA",
                cancelText: "ABBRECHEN",
                toastUndoText: "RÜCKGÄNGIG");
        }
    }
}
