// Stands in for the device: the phone's main thread, one loop that runs what is posted to it in order.
using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Jalbevik.Host
{
    /// <summary>
    /// The main thread and its SynchronizationContext: awaits that start on it continue on it.
    /// </summary>
    internal sealed class MainLoop : SynchronizationContext
    {
        private readonly BlockingCollection<(SendOrPostCallback Callback, object State)> _queue =
            new BlockingCollection<(SendOrPostCallback, object)>();
        private readonly Thread _thread;
        private readonly Action<Exception> _onUnhandledException;
        private int _pending;

        public MainLoop(Action<Exception> onUnhandledException)
        {
            _onUnhandledException = onUnhandledException;
            _thread = new Thread(Run) { IsBackground = true, Name = "main" };
            _thread.Start();
        }

        /// <summary>
        /// Runs after each item, on the main thread.
        /// </summary>
        public event Action Ran;

        public bool IsCurrent => Thread.CurrentThread == _thread;

        /// <summary>
        /// Nothing runs or waits to run.
        /// </summary>
        public bool IsIdle => Volatile.Read(ref _pending) == 0;

        public override void Post(SendOrPostCallback d, object state)
        {
            Interlocked.Increment(ref _pending);
            _queue.Add((d, state));
        }

        public override void Send(SendOrPostCallback d, object state)
        {
            if (IsCurrent)
            {
                d(state);
                return;
            }

            var done = new TaskCompletionSource<bool>();
            Interlocked.Increment(ref _pending);
            _queue.Add((_ =>
            {
                try
                {
                    d(state);
                    done.SetResult(true);
                }
                catch (Exception ex)
                {
                    done.SetException(ex);
                }
            }, null));
            done.Task.GetAwaiter().GetResult();
        }

        public override SynchronizationContext CreateCopy() => this;

        private void Run()
        {
            SetSynchronizationContext(this);
            foreach (var (callback, state) in _queue.GetConsumingEnumerable())
            {
                try
                {
                    callback(state);
                    Ran?.Invoke();
                }
                catch (Exception ex)
                {
                    _onUnhandledException(ex);
                }
                finally
                {
                    Interlocked.Decrement(ref _pending);
                }
            }
        }
    }
}
