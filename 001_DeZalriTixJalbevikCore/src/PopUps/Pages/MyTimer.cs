/*
 * Runs a callback once after a delay, using the Xamarin.Forms device timer. Start captures the
 * current cancellation source. Stop swaps in a fresh source and cancels the old one, so runs
 * already pending are skipped while later Starts still fire.
 */
using System;
using System.Threading;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    public class MyTimer
    {
        private readonly TimeSpan timespan;
        private readonly Func<bool> callback;
        private CancellationTokenSource cancellation;

        public MyTimer(TimeSpan timespan, Func<bool> callback)
        {
            this.timespan = timespan;
            this.callback = callback;
            this.cancellation = new CancellationTokenSource();
        }

        public void Start()
        {
            // Takes a local copy so that a later Stop, which replaces the field, still cancels
            // this particular run.
            CancellationTokenSource cts = this.cancellation; // safe copy
            Device.StartTimer(this.timespan,
                                 () =>
                                 {
                                    if (cts.IsCancellationRequested) return false;
                                    // The callback's result is ignored, and returning false ends
                                    // the device timer after this one firing.
                                    this.callback.Invoke();
                                    return false;
                                });
        }

        public void Stop()
        {
            // Exchange swaps the source atomically and cancels the old one.
            Interlocked.Exchange(ref this.cancellation, new CancellationTokenSource()).Cancel();
        }
    }
}
