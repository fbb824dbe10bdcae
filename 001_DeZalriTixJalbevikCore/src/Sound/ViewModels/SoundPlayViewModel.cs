/*
 * Plays a SoundModel through the shared audio player service while the inherited stopwatch keeps
 * time. Assigning SoundModel prepares the player and takes Duration from it. The play id returned
 * by Prepare tells this instance whether the player still holds its sound. It also lets the user
 * pick a time of day at which playback ends; that time is kept in the shared timer service and
 * mirrored in TimerText, TimerEndTime and ActiveTimer.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using ReactiveUI.Fody.Helpers;
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Xamarin.Essentials;
using ReactiveCommand = ReactiveUI.ReactiveCommand;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels
{
    public class SoundPlayViewModel : StopwatchSoundPlayViewModel
    {
        private readonly IAudioPlayerService _audioPlayerService;
        
        private SoundModel _soundModel;
        private int _playId;

        private ITimerService _timerService;
        private readonly IUserDialogs _dialogs;

        public ICommand OnTimerClickedCommand { get; set; }
        
        [Reactive]
        public string TimerText { get; set; }

        [Reactive]
        public string TimerEndTime { get; set; }

        [Reactive]
        public bool ActiveTimer { get; set; }

        public SoundModel SoundModel
        {
            get => _soundModel;
            set
            {
                // Assigning null or the same model does nothing, so the player is not prepared
                // again. ShouldLoop is read here, so it must be set before the model to take
                // effect.
                if (_soundModel == value || value == null)
                    return;

                _soundModel = value;

                _playId = _audioPlayerService.Prepare(SoundModel.DataPath,
                    ShouldLoop,
                    SoundModel.LoopFadeInPosition,
                    SoundModel.LoopFadeOutPosition);
                
                Duration = _audioPlayerService.Duration();
            }
        }

        public SoundPlayViewModel()
        {
            _audioPlayerService = Splat.Locator.Current.GetService<IAudioPlayerService>();
            soundType = Enums.SoundType.Sound;
            _dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
        }

        protected override void InitializeTimer()
        {
            base.InitializeTimer();

            _timerService = Splat.Locator.Current.GetService<ITimerService>();

            OnTimerClickedCommand = ReactiveCommand.CreateFromTask(OnTimerClicked);
            
            SetTimerStateToInactive();
        }

        protected override Task OnClose()
        {
            return base.OnClose();
        }

        public override void Stop()
        {
            base.Stop();
        }

        public override void Start()
        {
            base.Start();
            
            RefreshTimer();
        }

        protected override void PausePlayback()
        {
            _audioPlayerService.Pause();
            base.PausePlayback();
        }

        protected override void StartPlayback()
        {
            // If another sound was prepared in the meantime, the player is prepared again without
            // fade positions and moved to the stopwatch position in milliseconds, so playback
            // resumes where it paused.
            if (!_audioPlayerService.IsPlayId(_playId))
            {
                _playId = _audioPlayerService.Prepare(SoundModel.DataPath, ShouldLoop, 0, 0);
                
                _audioPlayerService.SeekTo((int) GetElapsed());
            }
                
            // The player starts before the base chain starts the stopwatch and the tick timer.
            _audioPlayerService.Play();
            base.StartPlayback();
        }

        protected override void OnFinishedPlaying()
        {
            _audioPlayerService.Pause();
            base.OnFinishedPlaying();
        }

        protected override void CheckId()
        {
            // This calls the inherited pause and skips this class's Pause on the player, so the
            // sound that now holds the player keeps playing while the stopwatch stops.
            if (!_audioPlayerService.IsPlayId(_playId))
                base.PausePlayback();
        }

        private async Task OnTimerClicked()
        {
            // With no timer active, the user picks a time of day and the end becomes today's date
            // plus that time; for example, 22:30 gives today at 22:30. Cancelling the picker
            // changes nothing. With a timer active, a click clears it.
            if (!ActiveTimer)
            {
                TimePromptConfig config = new TimePromptConfig
                {
                    iOSPickerStyle = iOSPickerStyle.Wheels
                };
                
                var result = await _dialogs.TimePromptAsync(config);

                if (!result.Ok)
                    return;
                
                _timerService.SetSoundTimer(DateTime.Now.Date.Add(result.Value), OnTimerFinished);
                SetTimerStateToActive();
            }
            else
            {
                _timerService.ResetTimer();
                SetTimerStateToInactive();
            }
        }

        private void OnTimerFinished()
        {
            // The callback comes from the timer service, so the work is posted to the main thread,
            // where the bound properties are changed.
            MainThread.BeginInvokeOnMainThread(() =>
            {
                OnFinishedPlaying();
                _timerService.ResetTimer();
                SetTimerStateToInactive();
            });
        }

        private void SetTimerStateToActive()
        {
            ActiveTimer = true;
            TimerEndTime = _timerService.TimerEndTime;
            TimerText = TextProvider.GetText("SoundTimerResetText");
        }

        private void SetTimerStateToInactive()
        {
            ActiveTimer = false;
            TimerText = TextProvider.GetText("SharedChoose");
        }

        /// <summary>
        /// Runs on Start because the timer lives in a shared service and may have been set or
        /// cleared while this view model was stopped.
        /// </summary>
        private void RefreshTimer()
        {
            if (_timerService.ActiveTimer())
            {
                SetTimerStateToActive();
                return;
            }

            SetTimerStateToInactive();
        }

    }
}
