/*
 * Second sound introduction step: it lists three sample sounds as small play widgets and lets the
 * user preview one at a time through a single audio player. The constructor gets the metadata
 * reader and the player from Splat's locator. It builds the toggle command before the items so
 * each item receives it, then starts reading the real durations. The toggle handler tracks the one
 * playing item in _selectedSound. Stop pauses that item when the page hides and Start resumes it.
 */
using System.Collections.ObjectModel;
using System.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;


namespace De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels
{
    public class IntroductionSound2ViewModel : BaseIntroductionTemplatedViewModel
    {
	    private readonly IAudioPlayerService _audioPlayerService;
	    private readonly IAudioMetadataReader _audioMetaDataReader;
	    /// <summary>
	    /// The item currently playing, or null when nothing is playing.
	    /// </summary>
	    private SmallSoundPlayWidgetItemViewModel _selectedSound;
	    
        public override int CurrentStep => 2;
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SoundProgress;
        public ICommand TogglePlaySongsCommand { get; set; }
        public ObservableCollection<SmallSoundPlayWidgetItemViewModel> SoundPlayItems { get; }


        public IntroductionSound2ViewModel()
        {
	        _audioMetaDataReader = Locator.Current.GetService<IAudioMetadataReader>();
	        _audioPlayerService = Locator.Current.GetService<IAudioPlayerService>();
	        
	        // This must be created before SoundPlayItems, because CreateItem copies the command
	        // into each item.
	        TogglePlaySongsCommand = ReactiveCommand.Create<SmallSoundPlayWidgetItemViewModel>(OnTogglePlaySongs);
	        
	        HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSoundSubtitle");
	        TrySetHeaderImageFromResources(nameof(SharedValues.IconSoundImagePath));

	        SoundPlayItems = new ObservableCollection<SmallSoundPlayWidgetItemViewModel>
	        {
		        CreateItem(TextProvider.GetText("SoundItemTitle3"), "Regen seicht.mp3".GetPlatformSpecificSoundPath()),
		        CreateItem(TextProvider.GetText("SoundItemTitle12"), "Wald ruhig.mp3".GetPlatformSpecificSoundPath()),
		        CreateItem(TextProvider.GetText("SoundItemTitle19"), "Wind stark.mp3".GetPlatformSpecificSoundPath()),
	        };
	        
	        // This is not awaited, so each item shows DefaultRelaxationDuration until the metadata
	        // reads finish.
	        LoadSoundDurations().ConfigureAwait(false); 
        }

        private async Task LoadSoundDurations()
        {
	        // Every item starts with a placeholder of 0, so the background loop only overwrites
	        // values and never adds keys.
	        var soundDictionary = SoundPlayItems.ToDictionary(x => x, y => 0L);

	        // Only the metadata reads run on the worker thread. The Duration properties are
	        // written after the await, outside this body.
	        await Task.Run(() =>
	        {
		        foreach (var sound in SoundPlayItems)
		        {
			        soundDictionary[sound] = _audioMetaDataReader.Duration(sound.FilePath);
		        }
	        });
	        
	        foreach (var sound in SoundPlayItems)
	        {
		        sound.Duration = soundDictionary[sound];
	        }
        }
        
        /// <summary>
        /// With A playing, tapping A pauses it and clears the selection. Tapping B instead pauses
        /// A, prepares B, plays B and selects it. With nothing selected, a tap prepares and plays
        /// the tapped item.
        /// </summary>
        private void OnTogglePlaySongs(SmallSoundPlayWidgetItemViewModel selectedSound)
        {
	        if (_selectedSound == selectedSound)
	        {
		        _audioPlayerService.Pause();
		        
		        _selectedSound.IsPlaying = false;
		        _selectedSound = null;
	        }

	        else if (_selectedSound != null)
	        {
		        // The old item's flag is cleared before the switch, so only one widget shows as
		        // playing.
		        _selectedSound.IsPlaying = false;
		        
		        _audioPlayerService.Pause();
		        _audioPlayerService.Prepare(selectedSound.FilePath, false, 0,0);
		        _audioPlayerService.Play();
		        selectedSound.IsPlaying = true;
		        _selectedSound = selectedSound;
	        }
	        
	        else
	        {
		        _audioPlayerService.Prepare(selectedSound.FilePath, false, 0,0);
		        _audioPlayerService.Play();
		        
		        selectedSound.IsPlaying = true;
		        _selectedSound = selectedSound;
	        }
        }

        private SmallSoundPlayWidgetItemViewModel CreateItem(string title, string soundPath)
        {
	        return new SmallSoundPlayWidgetItemViewModel
	        {
		        Title = title, 
		        Duration = AppConstants.DefaultRelaxationDuration,
		        StartImagePath = Application.Current.Resources.TryGetValue<string>("IntroductionSoundSoundStartImagePath"),
		        StopImagePath = Application.Current.Resources.TryGetValue<string>("IntroductionSoundSoundStopImagePath"),
		        FilePath = soundPath,
		        TogglePlayCommand = TogglePlaySongsCommand
	        };
        }

        protected override async Task OnNext()
        {
	        await PrepareParametersAndNavigateTo<IntroductionSound3ViewModel>();
        }

        public override void Start()
        {
	        base.Start();
	        // The sound paused when the page was left plays on when it shows again.
	        if (_selectedSound != null)
	        {
		        _audioPlayerService.Play();
	        }
        }

        /// <summary>
        /// _selectedSound stays set here, which is what lets Start resume the same sound.
        /// </summary>
        public override void Stop()
        {
	        if (_selectedSound != null)
	        {
		        _audioPlayerService.Pause();
	        }
	        base.Stop();
        }
    }
}
