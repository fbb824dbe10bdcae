using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Styles
{
    public partial class MyHelpersStyles : ResourceDictionary
    {
        public MyHelpersStyles()
        {
            // Loads the XAML; its StaticResource keys resolve through the merged MyHelpStyles.
            InitializeComponent();
        }
    }
}
