/*
 * Code-behind for a Xamarin.Forms page whose PageNavigation attribute requests modal navigation
 * with a true flag.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class ChooseImageFromJalbevikGalleryPage
    {
        public ChooseImageFromJalbevikGalleryPage()
        {
            // Builds the XAML-defined content; named elements are unset until this runs.
            InitializeComponent();
        }
    }
   
}
