/*
 * Code-behind for a XAML widget view derived from BaseWidgetView, with its markup compiled at
 * build time.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TwoTextItemsSliderWidget : BaseWidgetView
    {
        public TwoTextItemsSliderWidget()
        {
            // Builds the controls declared in the paired XAML; without this call the view stays
            // empty.
            InitializeComponent();
        }
    }
}
