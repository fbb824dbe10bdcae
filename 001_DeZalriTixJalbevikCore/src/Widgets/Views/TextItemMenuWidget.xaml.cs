/*
 * Code-behind for a XAML view derived from BaseWidgetView, compiled at build time instead of
 * parsed at runtime.
 */
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemMenuWidget : BaseWidgetView
    {
        public TextItemMenuWidget()
        {
            // Builds the elements declared in the XAML markup; without this call the view shows
            // none of them.
            InitializeComponent();
        }
    }
}
