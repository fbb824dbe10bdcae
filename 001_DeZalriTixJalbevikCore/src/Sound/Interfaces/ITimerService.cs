using System;

namespace De.ZalriTix.Jalbevik.Core.Sound.Interfaces
{
    /// <summary>
    /// The sleep timer of the sounds: one timer at a time that calls back at its end time.
    /// </summary>
    public interface ITimerService
    {
        /// <summary>
        /// The end time of the running timer as shown to the user.
        /// </summary>
        string TimerEndTime { get; }

        /// <summary>
        /// Whether a timer is set.
        /// </summary>
        bool ActiveTimer();

        /// <summary>
        /// Starts the timer for the given clock time and calls callback when it ends.
        /// </summary>
        void SetSoundTimer(DateTime time, Action callback);

        /// <summary>
        /// Stops and removes the timer.
        /// </summary>
        void ResetTimer();
    }
}
