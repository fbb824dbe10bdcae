/*
 * A widget view whose content is defined only in its XAML markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ProgressBarWidget : BaseWidgetView
    {
        public ProgressBarWidget()
        {
            // Builds that markup's elements when the view is constructed.
            InitializeComponent();
        }
    }
}
