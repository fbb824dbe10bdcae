/*
 * Drives a play/pause control for a sound whose clock comes from subclasses through GetElapsed,
 * IsPlaying, CheckId and Reset. Starting records a start time and runs a 50 ms timer. Each tick
 * refreshes Elapsed and TrackCompletedPercent and checks for the end of the track, and the timer
 * stops itself once IsPlaying turns false. Pausing and reaching the end both report the time since
 * the last start to the global progress service. At the end the track restarts when ShouldLoop is
 * set; otherwise it finishes, which shows the start icon again and closes any open popups.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Pages;
using De.ZalriTix.Jalbevik.Core.Sound.Enums;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Styles;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using System;
using System.Windows.Input;
using Xamarin.Forms;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base
{
    public abstract class BaseSoundPlayViewModel : BaseViewModel
    {
        private readonly TimeSpan _updateInterval = TimeSpan.FromMilliseconds(50);
        private readonly IGlobalProgressService _globalProgress;

        /// <summary>
        /// True until playback first starts and set back on finish, so OnStartedPlayingFirstTime
        /// runs once per run through the track.
        /// </summary>
        private bool _firstTimePlaying;
        protected SoundType soundType;
        private DateTime _startTime;
        private bool _reverse;
        
        protected abstract long GetElapsed();
        protected abstract bool IsPlaying();
        protected abstract void CheckId();
        protected abstract void Reset();

        
        /// <summary>
        /// Setting this refreshes Elapsed at once, so the display switches between time played and
        /// time left without waiting for a tick.
        /// </summary>
        public bool Reverse
        {
            get => _reverse;
            set
            {
                _reverse = value;
                UpdateElapsed();
            }
        }
        
        [Reactive]
        public bool Completed { get; set; }

        [Reactive]
        public bool ShouldLoop { get; set; }

        [Reactive]
        public long Duration { get; set; }

        [Reactive]
        public long Elapsed { get; set; }

        [Reactive]
        public double TrackCompletedPercent { get; set; }

        [Reactive]
        public string PlayButtonIcon { get; set; }

        [Reactive]
        public ICommand PlayPressedCommand { get; set; }

        [Reactive]
        public ICommand PausePlayingCommand { get; set; }

        [Reactive]
        public bool ShouldShowStartIcon { get; set; }

        protected BaseSoundPlayViewModel()
        {
            _globalProgress = Splat.Locator.Current.GetService<IGlobalProgressService>();

            PlayPressedCommand = ReactiveCommand.Create(OnPlayPressed);
            PausePlayingCommand = ReactiveCommand.Create(OnPausePlaying);
            
            PlayButtonIcon = SharedValues.SoundStartIconSmallImagePath;
            
            // A duration of 1 rather than 0 keeps the percentage in UpdateElapsed finite before a
            // real duration is known.
            Duration = 1;
            Elapsed = 0;
            _firstTimePlaying = true;
            ShouldShowStartIcon = true;

            // InitializeTimer is virtual and called here, so an override runs before the derived
            // constructor body and must not rely on fields set there. The base version clears any
            // timer held by the shared timer service.
            InitializeTimer();
        }

        protected virtual void OnFinishedPlaying()
        {
            ShouldShowStartIcon = true;
            Completed = true;
            _firstTimePlaying = true;
            if (PopupNavigation.Instance.PopupStack.Count > 0)
            {
                PopupNavigation.Instance.PopAllAsync();
            }

        }

        protected virtual void OnStartedPlayingFirstTime()
        {
        }

        protected virtual void PausePlayback()
        {
            _globalProgress.SoundElapsed(soundType, DateTime.Now.Subtract(_startTime)).ConfigureAwait(false);
            ShouldShowStartIcon = true;
        }

        protected virtual void StartPlayback()
        {
            Device.StartTimer(_updateInterval, OnUpdateTick);
            
            _startTime = DateTime.Now;
            ShouldShowStartIcon = false;
            
            if (_firstTimePlaying)
            {
                OnStartedPlayingFirstTime(); _firstTimePlaying = false;
            }
        }

        private void OnPlayPressed()
        {
            if (IsPlaying())
                PausePlayback();
            else
            {
                StartPlayback();
                PopupNavigation.Instance.PushAsync(new EmptyPopup());
            }
        }

        private void OnPausePlaying()
        {
            if (IsPlaying())
                PausePlayback();
        }

        /// <summary>
        /// Returning false stops the Xamarin.Forms timer, so ticks end on the first check after
        /// playback stops; the end check still runs on that last tick.
        /// </summary>
        private bool OnUpdateTick()
        {
            bool isPlaying = IsPlaying();
            
            if(isPlaying)
            {
                CheckId();
                UpdateElapsed();
            }

            CheckIfShouldRestart();
            
            return isPlaying;
        }
       
        /// <summary>
        /// Example: with Duration 60000, an elapsed value of 60020 fails the range check, so
        /// completion is reported. The subclass then restarts its clock if ShouldLoop is set,
        /// otherwise the track finishes, and UpdateElapsed shows the new position.
        /// </summary>
        private void CheckIfShouldRestart()
        {
            if (GetElapsed() < Duration && GetElapsed() >= 0)
                return;

            _globalProgress.SoundCompleted(soundType, DateTime.Now - _startTime).ConfigureAwait(false);

            _startTime = DateTime.Now;

            if(ShouldLoop)
                Reset();
            else
                OnFinishedPlaying();

            UpdateElapsed();
        }

        private void UpdateElapsed()
        {
            long elapsed = GetElapsed();

            // Example: Duration 60000 and elapsed 15000 give 0.25; with Reverse set, Elapsed shows
            // the 45000 ms left.
            TrackCompletedPercent = (double) elapsed / Duration;
            Elapsed = Reverse ? Duration - elapsed : elapsed;
        }

        protected virtual void InitializeTimer()
        {
            Splat.Locator.Current
                .GetService<ITimerService>()
                .ResetTimer();
        }
    }
}
