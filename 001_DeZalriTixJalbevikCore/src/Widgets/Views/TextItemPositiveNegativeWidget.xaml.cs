/*
 * Code-behind for a widget view whose XAML is compiled at build time and loaded when constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemPositiveNegativeWidget : Base.BaseWidgetView
    {
        public TextItemPositiveNegativeWidget()
        {
            // Builds the elements declared in the paired XAML; named elements stay null until this
            // call.
            InitializeComponent();
        }
    }
}
