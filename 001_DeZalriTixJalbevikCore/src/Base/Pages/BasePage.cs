/*
 * Abstract Xamarin.Forms page base tied to a view model type G. Its constructor turns on the iOS
 * safe area, hides the navigation bar and hooks appearing and disappearing handlers, which are
 * private and empty.
 */
using System;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using De.ZalriTix.Jalbevik.Core.Base.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages
{
    public abstract class BasePage<G> : Xamarin.Forms.ContentPage
        where G : BaseViewModel
    {
        public BasePage()
        {
            switch (Xamarin.Forms.Device.RuntimePlatform)
            {
                case Xamarin.Forms.Device.iOS:
                    On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
                    break;
                default:
                    break;
            }

            // Set on the page itself, so any NavigationPage hosting it shows no bar for this page.
            SetValue(NavigationPage.HasNavigationBarProperty, false);

            Appearing += HandleAppearing;
            Disappearing += HandleDisappearing;
        }

        public virtual void NavigateWithDataAsync()
        {
        }

        void HandleAppearing(object sender, EventArgs e)
        {

        }

        void HandleDisappearing(object sender, EventArgs e)
        {

        }
    }
}
