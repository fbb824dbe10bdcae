/*
 * Code-behind for the large icon-and-text item view; its constructor builds the view from XAML
 * compiled at build time.
 */
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LargeIconTextItemWidget
    {
        public LargeIconTextItemWidget()
        {
            InitializeComponent();
        }
    }
}
