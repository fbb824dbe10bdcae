using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Styles
{
    public partial class MyHelpersStyles : ResourceDictionary
    {
        public MyHelpersStyles()
        {
            // Loads the XAML; the list styles and page margins come from the merged MyHelpStyles.
            InitializeComponent();
        }
    }
}
