/*
 * Backs a XAML resource dictionary whose entries load when it is constructed.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Styles
{
    public partial class PopUpStyles : ResourceDictionary
    {
        public PopUpStyles()
        {
            // Without this call the dictionary holds none of the markup's resources.
            InitializeComponent();
        }
    }
}
