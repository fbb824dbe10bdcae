using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows Text1 between two lines; stored answers are loaded into Text1.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemBorderedWidget : BaseWidgetView
    {
        public TextItemBorderedWidget()
        {
            InitializeComponent();
        }
    }
}
