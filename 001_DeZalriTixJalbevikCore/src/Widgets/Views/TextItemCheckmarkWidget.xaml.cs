/*
 * Xamarin.Forms widget view deriving from BaseWidgetView, with its XAML compiled at build time.
 */
using System.Runtime.CompilerServices;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemCheckmarkWidget : BaseWidgetView
    {
        public TextItemCheckmarkWidget()
        {
            // Builds the child elements declared in the XAML; without this call the view shows
            // nothing.
            this.InitializeComponent();
        }
    }
}
