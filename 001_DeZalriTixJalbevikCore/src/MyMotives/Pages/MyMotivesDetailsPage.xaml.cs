/*
 * Code-behind for a XAML page typed to MyMotivesDetailsViewModel through BasePage, with attributes
 * marking it for tabbed navigation on the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyMotivesDetailsPage : BasePage<MyMotivesDetailsViewModel>
    {
        public MyMotivesDetailsPage()
        {
            // Loads the page's XAML markup, so named elements exist only after this call.
            InitializeComponent();
        }
    }
}
