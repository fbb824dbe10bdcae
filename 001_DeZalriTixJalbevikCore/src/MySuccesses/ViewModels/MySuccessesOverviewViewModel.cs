/*
 * Lists success entries as an image gallery on top of the shared overview base, fed by the success
 * service. Creating refreshes the item view models, then pushes the edit screen with a new empty
 * model and false as the second navigation parameter. Tapping an item pushes the details screen
 * with that item's model. Delete goes through the base confirmation-dialog helper with localized
 * question and result texts plus fixed German button labels for yes, cancel and undo. Sharing is
 * an empty override, so the share option does nothing here.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels
{
    public class MySuccessesOverviewViewModel : BaseMyHelpOverviewImagesViewModel<SuccessModel>
    {
        public ICommand DeletePressedCommand { get; }

        public MySuccessesOverviewViewModel() : base(Locator.Current.GetService<ISuccessesService>())
        {
            Title = TextProvider.GetText("MyHelpMySuccessesTitel");

            DeleteOptionText = TextProvider.GetText("MyHelpMySuccesseDelite");
            ShareOptionText = TextProvider.GetText("MyHelpMySuccesseShare");

            DeletePressedCommand = ReactiveCommand.Create(OnDelete);
        }

        protected override async Task OnCreate()
        {
            RefreshItemViewModels();

            await NavigationService.PushAsync<MySuccessesEditOrCreateViewModel>(
                new MyHelp.ViewModels.BaseMyHelpEditOrCreateViewModel<SuccessModel>.NavigationParameters(
                    new SuccessModel(), false));
        }

        protected override async Task OnDetails(GalleryPickerItemViewModel itemViewModel)
        {
            // The as-cast yields null when the item, its model, or the model's type is not a
            // SuccessModel, and that null is still handed to the details screen.
            var model = itemViewModel?.Model as SuccessModel;

            await NavigationService.PushAsync<MySuccessesDetailsViewModel>(
                new BaseViewModelNavigationParameters<SuccessModel>(model));
        }

        protected override void OnDelete()
        {
            DisplayDeleteConfirmationDialogAndDeleteSelected(
                TextProvider.GetText("MyHelpMySuccesseDeliteQuestion"),
                TextProvider.GetText("MyHelpMySuccesseWasDelited"),
                "JA",
                "ABBRECHEN",
                "RÜCKGÄNGIG");
        }

        protected override void OnShare()
        {
        }
    }
}
