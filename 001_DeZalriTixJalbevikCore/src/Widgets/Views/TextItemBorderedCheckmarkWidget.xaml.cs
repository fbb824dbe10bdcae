/*
 * Code-behind for a XAML-defined widget view built on BaseWidgetView, with its XAML compiled at
 * build time.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemBorderedCheckmarkWidget : BaseWidgetView
    {
        public TextItemBorderedCheckmarkWidget()
        {
            // Builds the child elements declared in the XAML, so they exist only after this call.
            InitializeComponent();
        }
    }
}
