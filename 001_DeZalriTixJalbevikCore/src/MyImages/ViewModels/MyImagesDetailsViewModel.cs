/*
 * Backs the details screen for one gallery image. Navigation hands the image in through
 * NavigationParameters, Init stores it in Model, and two commands act on it: editing pushes the
 * edit-or-create screen with the same model, and setting the wallpaper asks for confirmation
 * before passing the image source to the wallpaper service.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Styles;
using Acr.UserDialogs;
using ReactiveUI;
using System;
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using Splat;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyImages.ViewModels
{
    public class MyImagesDetailsViewModel : BaseViewModel<MyImagesDetailsViewModel.NavigationParameters>
    {
        private readonly IUserDialogs _dialogs;
        private readonly IWallpaperService _wallpaperService;

        [Reactive]
        public MyGalleryImageModel Model { get; set; }

        public ICommand EditCommand { get; }
        public ICommand SetAsWallpaperCommand { get; }

        public MyImagesDetailsViewModel()
        {

            // Both services are resolved once, at construction, from the Splat locator.
            _dialogs = Locator.Current.GetService<IUserDialogs>();
            _wallpaperService = Locator.Current.GetService<IWallpaperService>();

            EditCommand = ReactiveCommand.CreateFromTask(OnEdit);
            // Unlike EditCommand, this command is synchronous: the dialog reports the user's
            // answer later through its OnAction callback.
            SetAsWallpaperCommand = ReactiveCommand.Create(OnSetWallpaper);
        }

        private void OnSetWallpaper()
        {
            // When Model.Source is found within the shared question-mark image path, no dialog is
            // shown and nothing reaches the wallpaper service.
            if (SharedValues.QuestionMarkRedImagePath.Contains(Model.Source))
                return;

            // On iOS the prompt uses the download-image text instead of the set-as-background
            // text.
            var textKey = Device.RuntimePlatform == "iOS" ? "SharedDialogIOSDownloadImage" : "SharedDialogSetAsBackground";
            var setWallpaperQuestionConfig = new ConfirmConfig()
            {
                CancelText = TextProvider.GetText("SharedAbort"),
                OkText = TextProvider.GetText("SharedYes"),
                Message = TextProvider.GetText(textKey),

                OnAction = (okPressed) =>
                {
                    if (okPressed)
                    {
                        // Exceptions from the wallpaper service are caught and discarded, so the
                        // user sees no message either way.
                        try
                        {
                            _wallpaperService.SetWallpaper(Model.Source);
                        }
                        catch (Exception)
                        {
                        }
                    }
                }
            };

            _dialogs.Confirm(setWallpaperQuestionConfig);
        }

        private async Task OnEdit()
        {
            await NavigationService.PushAsync<MyImagesEditOrCreateViewModel>(new MyImagesEditOrCreateViewModel.NavigationParameters(Model, true));
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // The null check runs after base.Init, so the base class receives the parameter before
            // it is rejected.
            if (navigationParam == null) { throw new ArgumentNullException(nameof(navigationParam)); }

            Model = navigationParam.Model;
        }

        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public MyGalleryImageModel Model { get; }

            public NavigationParameters(MyGalleryImageModel model)
            {
                Model = model;
            }
        }
    }
}
