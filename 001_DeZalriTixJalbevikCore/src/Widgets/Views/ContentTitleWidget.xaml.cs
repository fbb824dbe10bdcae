using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the step headline in Text1.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentTitleWidget : BaseWidgetView
    {
        public ContentTitleWidget()
        {
            InitializeComponent();
        }
    }
}
