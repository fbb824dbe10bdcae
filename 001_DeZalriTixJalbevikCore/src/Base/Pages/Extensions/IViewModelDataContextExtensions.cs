/*
 * Forwards page appearing and disappearing to the data context's view model as Start and Stop. On
 * iOS each event is passed straight through. On any other platform a static cache, keyed by weak
 * references, records when each data context was last started, and an event that arrives within
 * 250 ms of that time is dropped, so a doubled event fires once. Appearing adds or refreshes the
 * entry, and a disappearing that gets through removes it.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces.Pages;
using System;
using System.Collections.Generic;
using System.Linq;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages.Extensions
{
    public static class IViewModelDataContextExtensions
    {
        #region Admin

        static readonly TimeSpan MinimumTimeBetweenLifeCycleEvents = TimeSpan.FromMilliseconds( 250 );

        /// <summary>
        /// The weak keys do not keep data contexts alive, and lookups compare the live target by
        /// reference, so an entry whose target was collected is never matched again.
        /// </summary>
        static Dictionary<WeakReference<IViewModelDataContext>, DateTime> _appearedViewModelDataContexts = new Dictionary<WeakReference<IViewModelDataContext>, DateTime>();

        static void ForwardAppearingOnAndroidForms234DoubledLifeCycleWorkaround ( IViewModelDataContext dataContext )
        {
            if ( ShouldForwardLifeCycleOnAndroidForms234DoubledLifeCycleWorkaround( dataContext, addEntryToCache: true ) )
            {
                dataContext?.ViewModel?.Start();
            }
        }

        static void ForwardDisappearingOnAndroidForms234DoubledLifeCycleWorkaround ( IViewModelDataContext dataContext )
        {
            if ( ShouldForwardLifeCycleOnAndroidForms234DoubledLifeCycleWorkaround( dataContext, addEntryToCache: false ) )
            {
                dataContext?.ViewModel?.Stop();
            }
        }

        static bool ShouldForwardLifeCycleOnAndroidForms234DoubledLifeCycleWorkaround ( IViewModelDataContext dataContext, bool addEntryToCache )
        {
            var now = DateTime.Now;

            // FirstOrDefault yields a default pair with a null key when nothing matches, which
            // leaves oldDataContext null below.
            var entry = _appearedViewModelDataContexts.FirstOrDefault( pair => pair.Key.TryGetTarget( out var target ) && target == dataContext );

            IViewModelDataContext oldDataContext = null;

            entry.Key?.TryGetTarget( out oldDataContext );

            // With no entry the event is always forwarded, but only appearing caches a time, so a
            // disappearing without an entry calls Stop and records nothing.
            if ( oldDataContext == null )
            {
                if ( addEntryToCache )
                {
                    _appearedViewModelDataContexts.Add( new WeakReference<IViewModelDataContext>( dataContext ), now );
                }

                return true;
            }

            var oldDate = entry.Value;

            // Example: an appearing at 0 ms calls Start; a second appearing at 100 ms is dropped;
            // a disappearing at 400 ms gets through, removes the entry and calls Stop. Dropped
            // events do not refresh the stored time.
            if ( ( now - oldDate ) > MinimumTimeBetweenLifeCycleEvents )
            {
                _appearedViewModelDataContexts.Remove( entry.Key );

                if ( addEntryToCache )
                {
                    _appearedViewModelDataContexts.Add( new WeakReference<IViewModelDataContext>( dataContext ), now );
                }

                return true;
            }

            return false;
        }

        #endregion

        #region Public API

        public static void ForwardAppearingToViewModel ( this IViewModelDataContext dataContext )
        {
            if ( Device.RuntimePlatform == Device.iOS )
            {
                dataContext?.ViewModel?.Start();
            }
            else
            {
                ForwardAppearingOnAndroidForms234DoubledLifeCycleWorkaround( dataContext );
            }
        }

        public static void ForwardDisappearingToViewModel ( this IViewModelDataContext dataContext )
        {
            if ( Device.RuntimePlatform == Device.iOS )
            {
                dataContext?.ViewModel?.Stop();
            }
            else
            {
                ForwardDisappearingOnAndroidForms234DoubledLifeCycleWorkaround( dataContext );
            }
        }

        #endregion
    }
}
