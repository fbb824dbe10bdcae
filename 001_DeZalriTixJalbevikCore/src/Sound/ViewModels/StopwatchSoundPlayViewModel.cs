/*
 * Supplies the base playback clock from a Stopwatch: playing means the stopwatch is running,
 * elapsed is its milliseconds, looping restarts it and finishing resets it to zero. No play id
 * check is needed here, so CheckId does nothing.
 */
using System.Diagnostics;
using De.ZalriTix.Jalbevik.Core.Sound.Services;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.Sound.ViewModels
{
    public class StopwatchSoundPlayViewModel : BaseSoundPlayViewModel
    {
        private readonly Stopwatch _stopwatch = new Stopwatch();

        protected override bool IsPlaying()
        {
            return _stopwatch.IsRunning;
        }

        protected override long GetElapsed()
        {
            return _stopwatch.ElapsedMilliseconds;
        }

        protected override void StartPlayback()
        {
            base.StartPlayback();
            _stopwatch.Start();
        }

        protected override void PausePlayback()
        {
            // The stopwatch stops before the base reports, so the next tick sees IsPlaying as
            // false and ends the timer.
            _stopwatch.Stop();
            base.PausePlayback();
        }

        protected override void Reset()
        {
            _stopwatch.Restart();
        }

        protected override void OnFinishedPlaying()
        {
            _stopwatch.Reset();
            base.OnFinishedPlaying();
        }

        protected override void CheckId() { }
    }
}
