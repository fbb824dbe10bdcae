/*
 * Code-behind for a BaseWidgetView subclass whose visual tree comes entirely from its paired XAML
 * markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class ContentDescriptionWidget: BaseWidgetView
    {
        public ContentDescriptionWidget()
        {
            InitializeComponent();
        }
    }
}
