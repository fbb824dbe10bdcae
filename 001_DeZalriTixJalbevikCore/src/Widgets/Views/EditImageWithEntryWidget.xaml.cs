/*
 * Code-behind for a XAML widget view built on BaseWidgetView, with its markup compiled at build
 * time.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditImageWithEntryWidget : BaseWidgetView
    {
        public EditImageWithEntryWidget()
        {
            // Builds the elements declared in XAML, so named elements are unset until this call.
            InitializeComponent();
        }
    }
}
