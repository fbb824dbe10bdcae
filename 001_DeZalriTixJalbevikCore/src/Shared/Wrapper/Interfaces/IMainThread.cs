/*
 * Queues an action to run on the main UI thread without waiting for it.
 */
using System;


namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces
{
    public interface IMainThread
    {
        void BeginInvokeOnMainThread(Action action);
    }
}
