/*
 * Shows a video widget that opens the clip in a modal media player. Start copies VideoSource into
 * MediaPlayerModel. Pressing play marks the video as started, passes this view model to the
 * continue validator, and pushes MediaPlayerViewModel with that model.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.Models;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Windows.Input;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NewVideoWidgetViewModel : NewBaseWidgetViewModel
    {
        private readonly IWidgetCanContinueValidator _canContinueValidator;

        [Reactive]
        public MediaPlayerModel MediaPlayerModel { get; set; }

        [Reactive]
        public ICommand OnPlayPressedCommand { get; set; }

        public bool VideoHasBeenStarted { get; set; }

        public NewVideoWidgetViewModel()
        {
            _canContinueValidator = Splat.Locator.Current.GetService<IWidgetCanContinueValidator>();
            OnPlayPressedCommand = ReactiveCommand.Create(OnPlayPressed);
            MediaPlayerModel = new MediaPlayerModel();

            // Input starts incomplete. The validator is only called once play has been pressed.
            IsInputComplete = false;
        }

        public override void Start()
        {
            base.Start();
            MediaPlayerModel.Source = VideoSource;
        }

        private void OnPlayPressed()
        {
            // The flag is set before Validate so the validator sees that the video has started.
            VideoHasBeenStarted = true;
            _canContinueValidator.Validate(this);
            // The push is not awaited, so the command returns before the modal page is shown.
            NavigationService.PushAsync<MediaPlayerViewModel>(new PushConfiguration(NavigationType.Modal), new MediaPlayerViewModel.NavigationParameters(MediaPlayerModel));
        }
    }
}
