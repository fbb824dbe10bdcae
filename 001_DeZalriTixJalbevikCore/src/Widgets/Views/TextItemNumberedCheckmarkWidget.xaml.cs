using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the number in Text1 and the text in Text2; a tap toggles the check mark (Bool1).
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemNumberedCheckmarkWidget : BaseWidgetView
    {
        public TextItemNumberedCheckmarkWidget()
        {
            InitializeComponent();
        }
    }
}
