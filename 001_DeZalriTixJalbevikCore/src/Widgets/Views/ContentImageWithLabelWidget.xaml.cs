using De.ZalriTix.Jalbevik.Core.Widgets.Views.Base;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Widgets.Views
{
    /// <summary>
    /// Shows the image in ImageOrIconSource1 with its caption in Text1.
    /// </summary>
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ContentImageWithLabelWidget : BaseWidgetView
    {
        public ContentImageWithLabelWidget()
        {
            InitializeComponent();
        }
    }
}
