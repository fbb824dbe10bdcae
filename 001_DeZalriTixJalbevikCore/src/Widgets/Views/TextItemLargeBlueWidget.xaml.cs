/*
 * Code-behind for a build-time-compiled XAML view derived from BaseWidgetView; its constructor
 * only loads the markup.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemLargeBlueWidget : Base.BaseWidgetView
    {
        public TextItemLargeBlueWidget()
        {
            InitializeComponent();
        }
    }
}
