/*
 * Resource dictionary whose entries come from its XAML, which is compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Styles
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SharedStyles : ResourceDictionary
    {
        public SharedStyles()
        {
            // Fills the dictionary from the compiled XAML; without this call it would have no
            // entries.
            InitializeComponent();
        }
    }
}
