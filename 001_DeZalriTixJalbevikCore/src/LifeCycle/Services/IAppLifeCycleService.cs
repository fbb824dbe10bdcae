/*
 * Declares observables for app appearing and disappearing, an AppIsAppeared flag, and methods to
 * report a page appearing or disappearing.
 */
using System;
using System.Reactive;

namespace De.ZalriTix.Jalbevik.Core.LifeCycle.Services
{
    public interface IAppLifeCycleService
    {
        IObservable<Unit> AppAppearing { get; }
        IObservable<Unit> AppDisappearing { get; }

        bool AppIsAppeared { get; }

        void OnPageAppearing ();

        void OnPageDisappearing();
    }
}
