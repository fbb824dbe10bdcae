/*
 * Widget view on BaseWidgetView, with its layout declared in XAML that is compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class QuizWidget : BaseWidgetView
    {
        public QuizWidget()
        {
            // Builds the XAML-declared controls.
            InitializeComponent();
        }
    }
}
