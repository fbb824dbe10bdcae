/*
 * Abstract base for pages with a view model type T. Like BasePage, it enables the iOS safe area
 * and hides the navigation bar, but it subscribes to no appearing or disappearing events and
 * offers no navigation hook.
 */
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

using De.ZalriTix.Jalbevik.Core.Base.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages
{
    public abstract class ModalBasePage<T> : Xamarin.Forms.ContentPage
        where T : BaseViewModel
    {
        public ModalBasePage()
        {
            switch (Xamarin.Forms.Device.RuntimePlatform)
            {
                case Xamarin.Forms.Device.iOS:
                    On<Xamarin.Forms.PlatformConfiguration.iOS>().SetUseSafeArea(true);
                    break;
                default:
                    break;
            }

            SetValue(Xamarin.Forms.NavigationPage.HasNavigationBarProperty, false);
        }
    }
}
