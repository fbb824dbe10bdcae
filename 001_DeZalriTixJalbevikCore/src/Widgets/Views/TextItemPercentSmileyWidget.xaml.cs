using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the attitude value (NumberValue1) on a slider; Bool1 tells the happy face from the sad one.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemPercentSmileyWidget : BaseWidgetView
    {
        public TextItemPercentSmileyWidget()
        {
            InitializeComponent();
        }
    }
}
