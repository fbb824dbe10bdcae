/*
 * Declares the Xamarin.Forms page for editing or creating a wish, typed to its view model through
 * BasePage and tagged for root navigation.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class MyWishesEditOrCreatePage : BasePage<MyWishesEditOrCreateViewModel>
    {
        public MyWishesEditOrCreatePage()
        {
            // Loads the page's XAML layout; named controls stay unset until this runs.
            InitializeComponent();
        }

    }
}
