using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the current value (NumberValue1) on a slider next to the earlier one (NumberValue2).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemCompareNumericSliderWidget : BaseWidgetView
    {
        public TextItemCompareNumericSliderWidget()
        {
            InitializeComponent();
        }
    }
}
