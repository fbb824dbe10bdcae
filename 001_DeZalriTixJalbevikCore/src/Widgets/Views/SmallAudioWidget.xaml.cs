/*
 * Code-behind for a widget view on BaseWidgetView; its layout comes from XAML compiled at build
 * time.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SmallAudioWidget : BaseWidgetView
    {
        public SmallAudioWidget()
        {
            // Instantiates the XAML-declared elements.
            InitializeComponent();
        }
    }
}
