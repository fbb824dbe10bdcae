/*
 * Code-behind for a compiled XAML view deriving from BaseWidgetView, adding no logic.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class EditImageWidget : Base.BaseWidgetView
    {
        public EditImageWidget()
        {
            // Builds the elements declared in the paired XAML markup.
            InitializeComponent();
        }
    }
}
