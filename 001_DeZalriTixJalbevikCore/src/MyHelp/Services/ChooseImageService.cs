/*
 * Lets the user pick an image source from an action sheet and reports the chosen image through the
 * ImageChosen event. ChooseImage only shows the sheet and returns. The camera and phone gallery
 * handlers await their service and then raise the event with the returned path as the image
 * source. The in-app gallery option only navigates to its own view model, and this class raises no
 * event for that choice.
 */
using System;
using System.Threading.Tasks;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyHelp.EventArgs;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Resources.Localization;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Services
{
    public class ChooseImageService : IChooseImageService
    {
        private readonly IUserDialogs _dialogs;
        private readonly INavigationService _navigationService;
        private readonly IPhoneGalleryService _galleryService;
        private readonly ICameraService _cameraService;
        private readonly ITextProvider _textProvider;

        public ChooseImageService()
        {
            _galleryService = Locator.Current.GetService<IPhoneGalleryService>();
            _cameraService = Locator.Current.GetService<ICameraService>();
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            _navigationService = Locator.Current.GetService<INavigationService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
        }

        public event EventHandler<ImageChosenEventArgs> ImageChosen;

        /// <summary>
        /// The in-app gallery option comes first when included, followed by the camera and then the
        /// phone gallery. The sheet can be cancelled, which raises no event.
        /// </summary>
        public async Task ChooseImage(bool includeFromJalbevikGalleryOption)
        {
            var cfg = new ActionSheetConfig();
            cfg.SetCancelable();
            
            if (includeFromJalbevikGalleryOption)
            {
                cfg.Options.Add(new ActionSheetOption(
                                    _textProvider.GetText(nameof(AppLocalization.SharedImageLocationJalbevik)),
                                    OnChooseImageFromJalbevikGallery));
            }
            cfg.Options.Add(new ActionSheetOption(
                                _textProvider.GetText(nameof(AppLocalization.SharedImageLocationCam)),
                                OnChooseImageFromCamera));
            cfg.Options.Add(new ActionSheetOption(
                                _textProvider.GetText(nameof(AppLocalization.SharedDialogLocationGallery)),
                                OnChooseImageFromPhoneGalleryDownloads));

            // The sheet is shown without being awaited, so subscribers must listen to ImageChosen
            // rather than to this task.
            _dialogs.ActionSheet(cfg);
        }

        /// <summary>
        /// Runs as an async void action-sheet callback, so callers get no task for it. Whatever
        /// path the gallery service returns is passed on unchanged.
        /// </summary>
        private async void OnChooseImageFromPhoneGalleryDownloads()
        {
            var imagePath = await _galleryService.PickPhotoAsync();

            var args = new ImageChosenEventArgs()
            {
                Image = new ImageModel()
                {
                    Source = imagePath
                }
            };
            
            OnImageChosen(args);
        }
        
        /// <summary>
        /// Same flow as the gallery handler, but the path comes from the camera service.
        /// </summary>
        private async void OnChooseImageFromCamera()
        {
            var imagePath = await _cameraService.TakePhotoAsync();
            
            var args = new ImageChosenEventArgs()
            {
                Image = new ImageModel()
                {
                    Source = imagePath
                }
            };
            
            OnImageChosen(args);
        }
        
        private void OnChooseImageFromJalbevikGallery()
        {
            // The navigation task is not awaited, and this class raises no ImageChosen event for
            // this choice.
            _navigationService.PushAsync<ChooseImageFromJalbevikGalleryViewModel>();
        }

        
        /// <summary>
        /// Public, so code outside this class can also raise ImageChosen. Nothing is raised when
        /// there are no subscribers.
        /// </summary>
        public void OnImageChosen(ImageChosenEventArgs e)
        {
            ImageChosen?.Invoke(this, e);
        }
    }
}
