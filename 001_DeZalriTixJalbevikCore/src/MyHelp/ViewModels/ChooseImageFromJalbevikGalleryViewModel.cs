/*
 * Lets the user pick one image from those loaded by the gallery images service and reports the
 * choice through the choose-image service. The embedded GalleryPickerViewModel is wired so that a
 * long press enters selection mode. A plain tap opens the swipe view at that item and then enters
 * selection mode. A tap during selection mode leaves at most one item selected. Initialize loads
 * the images into the picker asynchronously. Save takes the first selected model, pops the page
 * and then raises OnImageChosen. Pressing back first leaves selection mode before it lets the page
 * close.
 */
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using ReactiveUI;
using Splat;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels
{
    public class ChooseImageFromJalbevikGalleryViewModel : BaseViewModel
    {
        #region Readonly Variables

        private readonly IJalbevikGalleryImagesService _galleryImagesService;
        private readonly IChooseImageService _chooseImageService;

        #endregion

        #region Public Properties

        public GalleryPickerViewModel GalleryPickerViewModel { get; }

        #endregion

        #region Commands

        public ICommand SaveCommand { get; }

        #endregion

        #region Constructors

        public ChooseImageFromJalbevikGalleryViewModel()
        {
            _galleryImagesService = Locator.Current.GetService<IJalbevikGalleryImagesService>();
            _chooseImageService = Locator.Current.GetService<IChooseImageService>();

            GalleryPickerViewModel = new GalleryPickerViewModel();
            // A long press reuses the picker's own command for entering selection mode.
            GalleryPickerViewModel.ItemLongPressedCommand = GalleryPickerViewModel.ActivateSelectionModeCommand;
            GalleryPickerViewModel.ItemTappedCommand = ReactiveCommand.CreateFromTask<GalleryPickerItemViewModel>(OnShowSwipeView);
            GalleryPickerViewModel.ItemTappedDuringSelectionCommand = ReactiveCommand.Create<GalleryPickerItemViewModel>(OnItemTappedDuringSelection);

            SaveCommand = ReactiveCommand.CreateFromTask(OnSave);
        }

        private void OnItemTappedDuringSelection(GalleryPickerItemViewModel itemViewModel)
        {
            // Deselects all other items before toggling the tapped one, which gives single
            // selection.
            GalleryPickerViewModel.Items.Where(x => x != itemViewModel).ForEach(x => x.IsSelected = false);
            GalleryPickerViewModel.ToggleItemViewModelSelectedCommand.Execute(itemViewModel);
        }

        #endregion

        #region Lifecycle

        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            // Loading runs without being awaited, so the picker fills after Initialize has
            // returned.
            CreateItemViewModelsForGalleryPicker();
        }

        #endregion

        #region Public Methods

        /// <summary>
        /// Returns true to keep the page when the back press was used up by leaving selection mode;
        /// otherwise it returns false and the page may close.
        /// </summary>
        public override bool ShouldStayOnPageWhenBackButtonPressed()
        {
            if (GalleryPickerViewModel.IsSelectionMode)
            {
                GalleryPickerViewModel.DeactivateSelectionModeCommand.Execute(null);
                return true;
            }

            return false;
        }

        #endregion

        #region Private Methods

        private async void CreateItemViewModelsForGalleryPicker()
        {
            var images = await _galleryImagesService.LoadAllMyImagesAsync();
            GalleryPickerViewModel.InitItemViewModelsFromModels(images);
        }

        private async Task OnSave()
        {
            // Only the first selected model is used. With none selected, Save does nothing and the
            // page stays.
            var selected = GalleryPickerViewModel.GetSelectedModels().FirstOrDefault();
            if (selected == null)
            {
                return;
            }

            await NavigationService.PopAsync(this);
            // Raised only after PopAsync has completed.
            _chooseImageService.OnImageChosen(new ImageChosenEventArgs
            {
                Image = selected
            });
        }

        private async Task OnShowSwipeView(GalleryPickerItemViewModel viewModel)
        {
            // The tapped item's index in the picker's list becomes the swipe view's starting
            // Position.
            var index = GalleryPickerViewModel.Items.IndexOf(viewModel);

            // Passes the picker's own Items collection, so selections made in the swipe view apply
            // to these same item view models. Selection mode is turned on once the push has
            // completed.
            await NavigationService.PushAsync<ChooseImageFromJalbevikGallerySwipeViewModel>(new ChooseImageFromJalbevikGallerySwipeViewModel.NavigationParameters(GalleryPickerViewModel.Items, index));
            GalleryPickerViewModel.ActivateSelectionModeCommand.Execute(null);
        }

        #endregion
    }
}
