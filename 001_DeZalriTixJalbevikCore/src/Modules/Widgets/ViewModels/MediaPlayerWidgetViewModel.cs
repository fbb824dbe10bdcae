/*
 * Widget that gates continuing on a video being watched. It owns a MediaPlayerModel and mirrors
 * that model's PlayedAtleastOnce flag into CanContinue. The play command opens
 * MediaPlayerViewModel modally with this same model instance. When the player sets the flag after
 * playback, this widget is unlocked automatically.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using System.Windows.Input;
using FFImageLoading;
using FFImageLoading.Forms;
using Xamarin.Forms;
using Newtonsoft.Json;
using System;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Models;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class MediaPlayerWidgetViewModel : BaseWidgetViewModel
    {
        #region Properties/Commands

        [Reactive]
        public MediaPlayerModel MediaPlayerModel { get; set; }

        [Reactive]
        public ICommand OnPlayPressedCommand { get; set; }

        #endregion

        public MediaPlayerWidgetViewModel() : base()
        {
            OnPlayPressedCommand = ReactiveCommand.Create(OnPlayPressed);
            MediaPlayerModel = new MediaPlayerModel();
            // WhenAnyValue emits the current value immediately, so CanContinue starts as false and
            // then follows every later change of the flag.
            MediaPlayerModel.WhenAnyValue(x => x.PlayedAtleastOnce).Subscribe(playedAtleastOnce =>
            {
                CanContinue = playedAtleastOnce;
            });
        }


        /// <summary>
        /// The same MediaPlayerModel instance is passed on, so the player's update to
        /// PlayedAtleastOnce reaches the subscription above.
        /// </summary>
        private void OnPlayPressed()
        {
            NavigationService.PushAsync<MediaPlayerViewModel>(new PushConfiguration(NavigationType.Modal), 
                new MediaPlayerViewModel.NavigationParameters(MediaPlayerModel));
        }

    }
}
