using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Styles
{
    public partial class MyImagesStyles : ResourceDictionary
    {
        public MyImagesStyles()
        {
            // Loads the XAML; its StaticResource keys resolve through the merged MyHelpStyles.
            InitializeComponent();
        }
    }
}
