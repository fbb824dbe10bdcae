/*
 * Code-behind for a BaseWidgetView subclass whose constructor only loads its XAML layout.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class CheckboxTextItemWidget : BaseWidgetView
    {
        public CheckboxTextItemWidget()
        {
            // Must run before any code touches XAML-declared elements.
            InitializeComponent();
        }
    }
}
