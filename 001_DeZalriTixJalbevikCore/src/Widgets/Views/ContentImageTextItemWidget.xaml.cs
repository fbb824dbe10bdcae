/*
 * Code-behind whose constructor only loads the paired XAML layout; any other behaviour comes from
 * BaseWidgetView.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ContentImageTextItemWidget: BaseWidgetView
    {
        public ContentImageTextItemWidget()
        {
            InitializeComponent();
        }
    }
}
