using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows a top strength (Text1) with its icon (ImageOrIconSource1); a tap opens the icon picker.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TextItemIconSelectWidget : BaseWidgetView
    {
        public TextItemIconSelectWidget()
        {
            InitializeComponent();
        }
    }
}
