using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the start and the five levels (LevelItems), each with its number and whether it is done.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class StepsWidget : BaseWidgetView
    {
        public StepsWidget()
        {
            InitializeComponent();
        }
    }
}
