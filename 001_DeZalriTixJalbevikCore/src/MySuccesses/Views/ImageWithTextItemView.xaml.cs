/*
 * Code-behind for a Xamarin.Forms view whose layout is compiled from XAML at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ImageWithTextItemView : ContentView
    {
        public ImageWithTextItemView()
        {
            // Builds the XAML-defined children, so named elements stay null until this call runs.
            InitializeComponent();
        }
    }
}
