using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the number in Text1, in red, next to the text in Text2.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemNumberedRedWidget : BaseWidgetView
    {
        public TextItemNumberedRedWidget()
        {
            InitializeComponent();
        }
    }
}
