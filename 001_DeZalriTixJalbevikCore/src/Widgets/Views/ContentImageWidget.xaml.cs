/*
 * Code-behind for a BaseWidgetView subclass; its constructor builds the view's elements from the
 * XAML markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ContentImageWidget: BaseWidgetView
    {
        public ContentImageWidget()
        {
            InitializeComponent();
        }
    }
}
