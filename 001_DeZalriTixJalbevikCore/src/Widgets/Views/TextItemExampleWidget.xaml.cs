/*
 * Code-behind for a widget view based on BaseWidgetView whose layout comes from its paired XAML
 * markup.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    public partial class TextItemExampleWidget : BaseWidgetView
    {
        public TextItemExampleWidget()
        {
            // Loads the XAML layout; any named elements stay unset until this call runs.
            InitializeComponent();
        }
    }
}
