/*
 * Broadcasts app-visible and app-hidden events to subscribers and keeps the latest state in a
 * flag. The owning page calls OnPageAppearing and OnPageDisappearing. The subjects are exposed
 * only as observables, so outside code can listen but cannot raise events.
 */
using System;
using System.Reactive.Subjects;
using System.Reactive;

namespace De.ZalriTix.Jalbevik.Core.LifeCycle.Services
{
    public class AppLifeCycleService : IAppLifeCycleService
    {
        Subject<Unit> _appAppearingTrigger;
        Subject<Unit> _appDisappearingTrigger;

        bool _appIsAppeared;

        public IObservable<Unit> AppAppearing { get; }
        public IObservable<Unit> AppDisappearing { get; }
        public bool AppIsAppeared => _appIsAppeared;

        public AppLifeCycleService()
        {
            _appAppearingTrigger = new Subject<Unit>();
            _appDisappearingTrigger = new Subject<Unit>();

            AppAppearing = _appAppearingTrigger;
            AppDisappearing = _appDisappearingTrigger;
        }

        public void OnPageAppearing()
        {
            // Set before publishing so that subscribers reading AppIsAppeared see the new state.
            _appIsAppeared = true;
            _appAppearingTrigger.OnNext(Unit.Default);
        }

        public void OnPageDisappearing()
        {
            _appIsAppeared = false;
            _appDisappearingTrigger.OnNext(Unit.Default);
        }
    }
}
