/*
 * Code-behind for a XAML resource dictionary of styles, compiled at build time so views can merge
 * it by source path.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using Xamarin.Forms.Internals;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Styles
{
    // Usage in Views - <ResourceDictionary Source="/MyProgress/Styles/MyProgressStyles.xaml" />
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyProgressStyles : ResourceDictionary
    {
        public MyProgressStyles()
        {
            // Loads the XAML-defined entries into this dictionary; without this call it stays
            // empty.
            InitializeComponent();
        }
    }
}
