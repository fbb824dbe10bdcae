/*
 * Implements IMainThread by handing each action to Xamarin.Essentials
 * MainThread.BeginInvokeOnMainThread, which runs it on the UI thread.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using System;
using System.Diagnostics.CodeAnalysis;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper
{
    public class MainThreadWrapper: IMainThread
    {
        public void BeginInvokeOnMainThread(Action action)
        {
            MainThread.BeginInvokeOnMainThread(action);
        }
    }
}
