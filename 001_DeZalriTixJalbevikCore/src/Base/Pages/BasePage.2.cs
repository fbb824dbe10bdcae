/*
 * Abstract Xamarin.Forms content page whose OnRemovedFromNavigationStack hook does nothing unless
 * a subclass overrides it.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Base.Pages
{
    public abstract class BasePage : ContentPage
    {
        protected BasePage()
        {
        }

        public virtual void OnRemovedFromNavigationStack()
        {
        }
    }
}
