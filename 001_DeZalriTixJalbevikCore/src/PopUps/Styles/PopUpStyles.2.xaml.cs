/*
 * Code-behind for a Xamarin.Forms resource dictionary whose styles are loaded from its XAML markup
 * on construction.
 */
namespace De.ZalriTix.Jalbevik.Core.PopUps.Styles
{
    public partial class PopUpStyles : Xamarin.Forms.ResourceDictionary
    {
        public PopUpStyles()
        {
            InitializeComponent();
        }
    }
}
