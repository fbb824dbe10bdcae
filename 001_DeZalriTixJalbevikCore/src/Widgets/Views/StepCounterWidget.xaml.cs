using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the step position such as "3/15", taken unlocalized from Text1.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepCounterWidget : BaseWidgetView
    {
        public StepCounterWidget()
        {
            InitializeComponent();
        }
    }
}
