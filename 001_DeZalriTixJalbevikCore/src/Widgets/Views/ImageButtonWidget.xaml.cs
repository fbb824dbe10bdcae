/*
 * Code-behind for the image button view; its constructor builds the view from XAML compiled at
 * build time.
 */
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageButtonWidget
    {
        public ImageButtonWidget()
        {
            InitializeComponent();
        }
    }
}
