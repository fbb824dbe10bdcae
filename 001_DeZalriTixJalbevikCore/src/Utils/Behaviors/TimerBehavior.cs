/*
 * Runs a callback once after a delay through Device.StartTimer. Stop cancels every run that is
 * still pending and installs a fresh token, so a later Start can schedule again.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Utils.Behaviors
{
    public class TimerBehavior
    {
        readonly TimeSpan timespan;
        readonly Func<bool> callback;
        CancellationTokenSource cancellation;

        public TimerBehavior(TimeSpan timespan, Func<bool> callback)
        {
            this.timespan = timespan;
            this.callback = callback;
            this.cancellation = new CancellationTokenSource();
        }

        public void Start()
        {
            // Captured so that after Stop swaps the field, this run still sees the token that Stop
            // cancelled.
            var ct = cancellation;
            Device.StartTimer(timespan, () =>
            {
                if (ct.IsCancellationRequested)
                {
                    return false;
                }

                callback.Invoke();

                // Returning false ends the timer after one tick, so the callback's bool result has
                // no effect.
                return false; // or true for periodic behavior
            });
        }
        
       public void Stop()
        {
            Interlocked.Exchange(ref cancellation, new CancellationTokenSource()).Cancel();
        }
    }
}
