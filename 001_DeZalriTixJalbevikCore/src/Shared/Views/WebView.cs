using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Views
{
    /// <summary>
    /// Web view that shows the WebViewSource it gets as binding context.
    /// </summary>
    public class WebView : Xamarin.Forms.WebView
    {
        protected override void OnBindingContextChanged()
        {
            base.OnBindingContextChanged();

            Source = BindingContext as WebViewSource;
        }
    }
}
