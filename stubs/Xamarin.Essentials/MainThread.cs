// Stand-in for Xamarin.Essentials' MainThread (a phone package): goes through Xamarin.Forms' main thread, which the host runs.
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MainThread
    {
        /// <summary>
        /// Queues the action on the main thread and returns at once.
        /// </summary>
        public static void BeginInvokeOnMainThread(Action action)
        {
            Device.BeginInvokeOnMainThread(action);
        }

        /// <summary>
        /// Runs the function on the main thread and completes with its result.
        /// </summary>
        public static Task<T> InvokeOnMainThreadAsync<T>(Func<Task<T>> funcTask)
        {
            return Device.InvokeOnMainThreadAsync(funcTask);
        }
    }
}
