/*
 * Resource dictionary whose entries come from its companion XAML.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Styles
{
    public partial class MyHelpStyles : ResourceDictionary
    {
        public MyHelpStyles()
        {
            // Loads the XAML-declared resources; without this call the dictionary stays empty.
            InitializeComponent();
        }
    }
}
