using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows Text1 between two lines in the colour the view model picks.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemBorderedColoredWidget : BaseWidgetView
    {
        public TextItemBorderedColoredWidget()
        {
            InitializeComponent();
        }
    }
}
