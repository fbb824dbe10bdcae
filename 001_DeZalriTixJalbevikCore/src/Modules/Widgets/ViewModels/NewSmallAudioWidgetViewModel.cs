/*
 * Plays a single audio clip described by the widget model, with one toggle that switches between
 * play and pause. Start builds SoundPlayItem from the model's text, images and sound path, then
 * prepares the player with that file and reads the clip's length in the background. The toggle
 * command is shared with SoundPlayItem, and the item's IsPlaying flag decides whether a press
 * pauses or plays. Stop and the Android up button both pause a playing clip through the toggle and
 * then clean up the player before the base class runs.
 */
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Forms;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels
{
    public class NewSmallAudioWidgetViewModel : NewBaseWidgetViewModel
    {
        private readonly IAudioPlayerService _audioPlayerService;
        private readonly IAudioMetadataReader _audioMetaDataReader;

        public ICommand TogglePlaySongsCommand { get; set; }   
        public SmallSoundPlayWidgetItemViewModel SoundPlayItem { get; set; }

        public NewSmallAudioWidgetViewModel()
        {
            // Both services come from the Splat locator at construction, so they must be
            // registered before this view model is created.
            _audioMetaDataReader = Splat.Locator.Current.GetService<IAudioMetadataReader>();
            _audioPlayerService = Splat.Locator.Current.GetService<IAudioPlayerService>();

            // The command takes the item as its parameter, so the view bound to SoundPlayItem can
            // pass the item itself.
            TogglePlaySongsCommand = ReactiveCommand.Create<SmallSoundPlayWidgetItemViewModel>(OnTogglePlaySongs);
        }

        public override void Start()
        {
            base.Start();

            // Duration starts at the default relaxation duration and is replaced once the clip's
            // metadata has been read.
            SoundPlayItem = new SmallSoundPlayWidgetItemViewModel()
            {
                Title = _localization.GetText(WidgetModel.Text1),
                Duration = AppConstants.DefaultRelaxationDuration,
                StartImagePath = WidgetModel.ImageOrIconSource1.GetPlatformSpecificImagePath(),
                StopImagePath = WidgetModel.ImageOrIconSource2.GetPlatformSpecificImagePath(),
                FilePath = WidgetModel.AudioSource.GetPlatformSpecificSoundPath(),
                TogglePlayCommand = TogglePlaySongsCommand,
            };

            // The duration read is not awaited, so Prepare runs at once and Duration changes later
            // from a thread-pool thread.
            LoadSoundDurations().ConfigureAwait(false);
            _audioPlayerService.Prepare(SoundPlayItem.FilePath, true, 0, 0);
        }

        private async Task LoadSoundDurations()
        {
            await Task.Run(() =>
            {
                SoundPlayItem.Duration = _audioMetaDataReader.Duration(SoundPlayItem.FilePath);
            });
        }

        /// <summary>
        /// The item's IsPlaying flag, not the player's state, picks the action, so the flag must
        /// stay in step with the player.
        /// </summary>
        private void OnTogglePlaySongs(SmallSoundPlayWidgetItemViewModel selectedSound)
        {
            if (selectedSound.IsPlaying)
            {
                _audioPlayerService.Pause();
                selectedSound.IsPlaying = false;
            }
            else
            {
                _audioPlayerService.Play();
                selectedSound.IsPlaying = true;
            }
        }

        public override void Stop()
        {
            // Pausing through the toggle also resets SoundPlayItem.IsPlaying before Cleanup
            // releases the player.
            if (_audioPlayerService.IsPlaying())
            {
                OnTogglePlaySongs(SoundPlayItem);
            }

            _audioPlayerService.Cleanup();
            base.Stop();
        }

        /// <summary>
        /// Runs the same teardown as Stop when the user leaves through the Android up button.
        /// </summary>
        public override Task OnAndroidUpPressed()
        {
            if (_audioPlayerService.IsPlaying())
            {
                OnTogglePlaySongs(SoundPlayItem);
            }

            _audioPlayerService.Cleanup();
            return base.OnAndroidUpPressed();
        }
    }
}
