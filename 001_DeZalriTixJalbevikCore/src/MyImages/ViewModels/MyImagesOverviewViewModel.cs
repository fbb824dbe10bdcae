/*
 * Hands IMyImagesService to the base and fills in its hooks: the create and details targets, the
 * texts for deleting selected pictures, and an empty share action.
 */
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyImages.ViewModels
{
    /// <summary>
    /// The user's own gallery: tap opens a picture, a long press selects pictures for deleting.
    /// </summary>
    public class MyImagesOverviewViewModel : BaseMyHelpOverviewImagesViewModel<MyGalleryImageModel>
    {
        public ICommand DeletePressedCommand { get; }

        public MyImagesOverviewViewModel() : base(Locator.Current.GetService<IMyImagesService>())
        {
            Title = TextProvider.GetText("MyHelpMyImages");

            // Reuses the OnDelete override, so the button and the base's delete path show the same
            // dialog.
            DeletePressedCommand = ReactiveCommand.Create(OnDelete);
        }

        protected override async Task OnCreate()
        {
            // The edit screen saves this fresh model with InsertAsync, and only once a picture
            // source is set.
            await NavigationService.PushAsync<MyImagesEditOrCreateViewModel>(
                new BaseMyHelpEditOrCreateViewModel<MyGalleryImageModel>.NavigationParameters(new MyGalleryImageModel(), false));
        }

        protected override async Task OnDetails(GalleryPickerItemViewModel itemViewModel)
        {
            // A null item, or a model of another type, passes null to the details screen.
            await NavigationService.PushAsync<MyImagesDetailsViewModel>(
                new MyImagesDetailsViewModel.NavigationParameters(itemViewModel?.Model as MyGalleryImageModel));
        }

        protected override void OnDelete()
        {
            // Five texts: the last two are shown after deleting and for undoing it.
            DisplayDeleteConfirmationDialogAndDeleteSelected(
                TextProvider.GetText("MyHelpDeliteSelecedImages"),
                TextProvider.GetText("MyHelpImageWasDelidet"),
                TextProvider.GetText("SharedYes"),
                TextProvider.GetText("SharedAbort"),
                TextProvider.GetText("MyHelpImageWasDelidetUndo"));
        }

        /// <summary>
        /// Pictures are not shared from the gallery.
        /// </summary>
        protected override void OnShare()
        {
        }
    }
}
