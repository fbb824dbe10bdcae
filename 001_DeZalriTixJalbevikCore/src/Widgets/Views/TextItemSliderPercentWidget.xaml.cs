using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Takes the success probability in percent (NumberValue1) on a slider.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemSliderPercentWidget : BaseWidgetView
    {
        public TextItemSliderPercentWidget()
        {
            InitializeComponent();
        }
    }
}
