/*
 * BaseWidgetView subclass whose layout is declared in XAML and compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpreadButtonsWidget : BaseWidgetView
    {
        public SpreadButtonsWidget()
        {
            // Creates the controls declared in XAML.
            InitializeComponent();
        }   
    }
}
