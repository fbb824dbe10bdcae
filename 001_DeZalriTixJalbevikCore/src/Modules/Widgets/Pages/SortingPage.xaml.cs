/*
 * Code-behind for a Xamarin.Forms XAML page, marked with a PageNavigation attribute set to Modal,
 * whose constructor only loads the layout declared in XAML.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Modules.Widgets.ViewModels.Pages;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class SortingPage
    {
        public SortingPage()
        {
            // Builds the controls declared in the matching XAML file, so named elements from the
            // markup are unusable before this call.
            InitializeComponent();
        }
    }
}
