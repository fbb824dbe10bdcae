/*
 * Plays one audio file with Android MediaPlayer and, when looping, hides the loop seam by
 * cross-fading between two players on the same file. Prepare releases any earlier players, loads
 * the file and returns a new play id, after which Play starts playback. For looping, a second,
 * silent player waits at the loop start. A 100 ms timer polls the position and, past the end
 * point, CrossFade starts the second player while another timer ramps both volumes over one
 * second, then swaps the players and rewinds the silent one. Cleanup stops the timers, detaches
 * the listeners and releases both players.
 */
using System;
using System.Timers;
using Android.Media;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using Java.Lang;
using Timer = System.Timers.Timer;

namespace De.ZalriTix.Jalbevik.Droid.Sound.Services
{
    public class AudioPlayerService : IAudioPlayerService
    {
        private bool _looping;
        private MediaPlayer _currentPlayer;
        private MediaPlayer _nextPlayer;
        /// <summary>
        /// Incremented for each successful Prepare; callers compare their id through IsPlayId to
        /// learn whether a newer sound has replaced theirs.
        /// </summary>
        private int _playId;
        /// <summary>
        /// Loop start and cross-fade start, both in milliseconds into the file.
        /// </summary>
        private int _startPoint;
        private int _endPoint;
        
        private Timer _loopTimer;
        private Timer _crossFadeTimer;
        /// <summary>
        /// The fade-in factor counts up from 0 and the fade-out factor counts down from
        /// FadeDuration, both in FadeInterval steps; dividing each by FadeDuration gives the two
        /// volumes.
        /// </summary>
        private int _fadeInFactor;
        private int _fadeOutFactor;
        private const int FadeDuration = 1000;
        private const float DevicePlayerMaxVolume = 1;
        private const int FadeSteps = 10;
        private const int TimerInterval = 100;
        private const int FadeInterval = 100;
        private const int EndPointWithSavetyBuffer = 1500;
        
        

        void PrepareSync(string path, bool looping, int loopFadeInPosition, int loopFadeOutPosition)
        {
            _looping = looping;
            _currentPlayer = new MediaPlayer();
            _currentPlayer.Reset();
            _currentPlayer.SetVolume(DevicePlayerMaxVolume, DevicePlayerMaxVolume);
            _currentPlayer.SetDataSource(path);
            _currentPlayer.Prepare();
            
            if (looping)
            {
                _startPoint = loopFadeInPosition;
                
                // The second player starts muted and already sits at the loop start, so the
                // cross-fade can start it without delay.
                _nextPlayer = new MediaPlayer();
                _nextPlayer.Reset();
                _nextPlayer.SetVolume(0,0);
                _nextPlayer.SetDataSource(path);
                _nextPlayer.Prepare();
                
                _nextPlayer.SeekTo(_startPoint);
                
                // A fade-out position of 0 means none was given, and the cross-fade then begins
                // 1500 ms before the end, e.g. at 58500 ms for a 60000 ms file, which leaves room
                // for the one-second fade.
                _endPoint = loopFadeOutPosition == 0
                    ? _currentPlayer.Duration - EndPointWithSavetyBuffer
                    : loopFadeOutPosition;
            }
            
            RegisterListeners();
        }

        
        
        private void OnCompleted(object sender, EventArgs e)
        {
            // While looping, a player reaching its end is expected, since the other player carries
            // on after the cross-fade.
            if (!_looping)
            {
                Cleanup();
            }
        }
        
        private void OnError(object sender, EventArgs e)
        {
            Cleanup();
        }

        private void RegisterListeners()
        {
            if (_currentPlayer == null)
            {
                return;
            }

            _currentPlayer.Completion += OnCompleted;
            _currentPlayer.Error += OnError;

            if (_nextPlayer != null)
            {
                _nextPlayer.Completion += OnCompleted;
                _nextPlayer.Error += OnError;
            }
        }

        private void UnregisterListeners()
        {
            // Stopping the timers here as well means no polling tick or cross-fade step runs
            // against players that Cleanup is about to release.
            if (_crossFadeTimer != null)
            {
                _crossFadeTimer.Elapsed -= CrossFadeTimerElapsed;
                _crossFadeTimer.Stop();
            }

            if (_loopTimer != null)
            {
                _loopTimer.Elapsed -= OnTimedEvent;
                _loopTimer.Stop();
            }
            
            if (_currentPlayer == null)
            {
                return;
            }

            _currentPlayer.Completion -= OnCompleted;
            _currentPlayer.Error -= OnError;

            if (_nextPlayer != null)
            {
                _nextPlayer.Completion -= OnCompleted;
                _nextPlayer.Error -= OnError;
            }
        }

        public bool IsPlayId(int id)
        {
            return id == _playId;
        }

        public int GetNewPlayId()
        {
            if (IsPlaying())
            {
                Pause();
            }

            return ++_playId;
        }

        public void SeekTo(int milliseconds)
        {
            _currentPlayer.SeekTo(milliseconds);
        }
        
        public void PrepareOrThrow(string path, bool looping, int loopFadeInPosition = 0, int loopFadeOutPosition = 0)
        {
            // Cleanup releases earlier players and stops their timers first, so each preparation
            // starts from an empty state.
            Cleanup();
            PrepareSync(path, looping, loopFadeInPosition, loopFadeOutPosition);
        }
        
        public int Prepare(string path, bool looping, int loopFadeInPosition = 0, int loopFadeOutPosition = 0)
        {
            try
            {
                PrepareOrThrow(path, looping, loopFadeInPosition, loopFadeOutPosition);
                // A play id is only issued when preparing succeeded; any Java exception, such as
                // one from an unreadable path, yields -1 instead.
                return GetNewPlayId();
            }
            catch (Java.Lang.Exception)
            {
                return -1;
            }
        }

        public void Pause()
        {
            // Both timers are stopped first so a tick cannot start a cross-fade while paused; both
            // players are paused because both play during a cross-fade.
            _crossFadeTimer?.Stop();
            _loopTimer?.Stop();
            ExecuteAndConsumeIllegalStateException(() =>
            {
                if (_currentPlayer?.IsPlaying ?? false)
                {
                    _currentPlayer?.Pause();
                }
                
                if (_nextPlayer?.IsPlaying ?? false)
                {
                    _nextPlayer?.Pause();
                }
            });
        }
        
        public void Play()
        {
            // Each Play on a looping sound creates a fresh polling timer that fires every 100 ms
            // until it is stopped.
            if (_looping)
            {
                _loopTimer = new Timer(TimerInterval);
                _loopTimer.Elapsed += OnTimedEvent;
                _loopTimer.AutoReset = true;
            }

            ExecuteAndConsumeIllegalStateException(() =>
            {
                _currentPlayer?.Start();
                _loopTimer?.Start();
            });
        }

        private void OnTimedEvent(object sender, ElapsedEventArgs e)
        {
            if ((_currentPlayer?.IsPlaying ?? false) && _currentPlayer.CurrentPosition >= _endPoint)
            {
                // Disabling the poll keeps later ticks from starting a second cross-fade;
                // CrossFadeTimerElapsed enables it again after the swap. These timer events arrive
                // on a thread-pool thread, not the UI thread.
                _loopTimer.Enabled = false;
                CrossFade();
            }
        }

        public void Cleanup()
        {
            // Listeners are detached before Stop and Release so that no completion or error
            // callback re-enters Cleanup; nulling the fields turns later calls into no-ops through
            // the null checks.
            UnregisterListeners();
            _currentPlayer?.Stop();
            _nextPlayer?.Stop();
            _currentPlayer?.Release();
            _nextPlayer?.Release();
            _currentPlayer = null;
            _nextPlayer = null;
        }

        public int Duration()
        {
            try
            {
                // -1 signals that there is no prepared player or that the player is in a state
                // where it cannot report its duration.
                return _currentPlayer?.Duration ?? -1;
            }
            catch (Java.Lang.IllegalStateException)
            {
                return -1;
            }
        }

        public int Elapsed()
        {
            try
            {
                return _currentPlayer?.CurrentPosition ?? -1;
            }
            catch (Java.Lang.IllegalStateException)
            {
                return -1;
            }
        }

        public bool IsPlaying()
        {
            try
            {
                return _currentPlayer?.IsPlaying ?? false;
            }
            catch (Java.Lang.IllegalStateException)
            {
                return false;
            }

        }

        private void ExecuteAndConsumeIllegalStateException(Action action)
        {
            try
            {
                action.Invoke();
            }
            catch (Java.Lang.IllegalStateException) {}
        }
        
        private void CrossFade()
        {
            _crossFadeTimer = new Timer(FadeInterval);
            _fadeInFactor = 0;
            _fadeOutFactor = FadeDuration;
            
            // The next player is still at volume 0, from PrepareSync or from the previous fade, so
            // it starts silently and becomes audible only through the timer.
            _nextPlayer.Start();
            _crossFadeTimer.Elapsed += CrossFadeTimerElapsed;
            _crossFadeTimer.AutoReset = true;
            _crossFadeTimer.Start();
        }

        private void CrossFadeTimerElapsed(object sender, ElapsedEventArgs e)
        {
            if (_nextPlayer == null || _currentPlayer == null)
            {
                _crossFadeTimer.Elapsed -= CrossFadeTimerElapsed;
                _crossFadeTimer.Stop();
            }
            
            var maxVolume = DevicePlayerMaxVolume;
            // Example: after the first tick the incoming player is at 0.1 and the outgoing one at
            // 0.9; after the tenth tick they are at 1.0 and 0.0, which ends the fade.
            _fadeInFactor += FadeInterval;
            _fadeOutFactor -= FadeInterval;
            var newVolumePlayerTwo = maxVolume * _fadeInFactor / FadeDuration;
            var newVolumePlayerOne = maxVolume * _fadeOutFactor / FadeDuration;

            
            _nextPlayer.SetVolume(newVolumePlayerTwo, newVolumePlayerTwo);
            _currentPlayer.SetVolume(newVolumePlayerOne, newVolumePlayerOne);
            
            if (newVolumePlayerTwo >= maxVolume && newVolumePlayerOne <= 0)
            {
                _crossFadeTimer.Elapsed -= CrossFadeTimerElapsed;
                _crossFadeTimer.Stop();
                _crossFadeTimer.Dispose();

                // After the swap, the faded-out player becomes the next player; pausing it and
                // seeking back to the loop start, still at volume 0, readies it for the next
                // cross-fade.
                var swap = _currentPlayer;
                _currentPlayer = _nextPlayer;
                _nextPlayer = swap;
                
                _nextPlayer.Pause();
                _nextPlayer.SeekTo(_startPoint);
                _loopTimer.Enabled = true;
            }
        }
    }
}
