using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Styles
{
    public partial class MyImagesStyles : ResourceDictionary
    {
        public MyImagesStyles()
        {
            // Loads the XAML; the list styles and page margins come from the merged MyHelpStyles.
            InitializeComponent();
        }
    }
}
