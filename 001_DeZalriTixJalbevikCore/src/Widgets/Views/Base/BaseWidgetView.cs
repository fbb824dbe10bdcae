/*
 * Abstract ContentView base that widget views derive from; adds no members.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views.Base
{
    public abstract class BaseWidgetView : ContentView
    {
        protected BaseWidgetView()
        {

        }
    }

}
