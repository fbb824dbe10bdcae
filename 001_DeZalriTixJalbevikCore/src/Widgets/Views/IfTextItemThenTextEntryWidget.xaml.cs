/*
 * A widget view whose content comes from its paired XAML markup, which the XamlCompilation
 * attribute compiles at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using De.ZalriTix.Jalbevik.Core.Localization;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IfTextItemThenTextEntryWidget : BaseWidgetView
    {
        public IfTextItemThenTextEntryWidget ()
        {
            // Builds the controls declared in the XAML, so they exist before anything uses them.
            InitializeComponent ();
        }
    }
}
