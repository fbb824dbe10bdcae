/*
 * Code-behind for a XAML widget view built on BaseWidgetView, with its markup compiled at build
 * time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextEntryNumberedWidget : BaseWidgetView
    {
        public TextEntryNumberedWidget()
        {
            // Builds the controls declared in the paired XAML, so named elements are usable only
            // after this call.
            InitializeComponent();
        }
    }
}
