/*
 * Lets the user pick one of their images and immediately moves on. Start loads all stored images
 * into the embedded GalleryPickerViewModel. Tapping an item saves its source for the widget's
 * iteration. ShowNext is then called with the current stage and the step model found by
 * WidgetModel.StepId. No separate continue action is involved.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Services;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NewImageGalleryWidgetViewModel : NewBaseWidgetViewModel
    {
        #region Properties/Commands

        [Reactive]
        public bool Expand { get; set; }

        private readonly IJalbevikGalleryImagesService _galleryImagesService;
        private readonly IWidgetDataService _widgetDataService;

        public GalleryPickerViewModel GalleryPickerViewModel { get; }

        #endregion

        public NewImageGalleryWidgetViewModel() : base()
        {
            _galleryImagesService = Locator.Current.GetService<IJalbevikGalleryImagesService>();
            _widgetDataService = Locator.Current.GetService<IWidgetDataService>();
            // Input starts as incomplete. Progress comes from the tap handler calling ShowNext,
            // not from a completed-input state.
            IsInputComplete = false;
            GalleryPickerViewModel = new GalleryPickerViewModel();
            // The picker's tap command is replaced here, so taps in the picker run OnItemTapped.
            GalleryPickerViewModel.ItemTappedCommand = ReactiveCommand.CreateFromTask<GalleryPickerItemViewModel>(OnItemTapped);
        }

        /// <summary>
        /// The image is saved before navigating, so the next step can read the chosen image.
        /// </summary>
        private async Task OnItemTapped(GalleryPickerItemViewModel itemViewModel)
        {
            await _widgetDataService.SetChosenJalbevikImage(itemViewModel.Model.Source, WidgetModel.Iteration);
            await _moduleService.ShowNext(_moduleService.CurrentStage, _moduleService.GetStepModelFromStepID(WidgetModel.StepId));
        }

        public override void Start()
        {
            base.Start();
            CreateItemViewModelsForGalleryPicker();
        }

        #region ItemViewModels

        /// <summary>
        /// async void: Start returns before the images are loaded, and the picker is filled once
        /// LoadAllMyImagesAsync completes.
        /// </summary>
        private async void CreateItemViewModelsForGalleryPicker()
        {
            var myImageModels = await _galleryImagesService.LoadAllMyImagesAsync();
            GalleryPickerViewModel.InitItemViewModelsFromModels(myImageModels);
        }

        #endregion
    }
}
