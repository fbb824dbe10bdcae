/*
 * A widget view that adds nothing to its base view beyond its XAML layout.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ProgressOverviewWidget : BaseWidgetView
    {
        public ProgressOverviewWidget()
        {
            // Creates the XAML-declared child elements.
            InitializeComponent();
        }
    }
}
