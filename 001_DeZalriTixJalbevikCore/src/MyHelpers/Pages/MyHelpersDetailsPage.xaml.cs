/*
 * Defines a Xamarin.Forms page that is typed to MyHelpersDetailsViewModel through BasePage and
 * tagged for a tab and for tabbed navigation.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Pages
{
    [PageTab(TabType.MyJalbevikTab)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyHelpersDetailsPage :
        BasePage<MyHelpersDetailsViewModel>
    {
        public MyHelpersDetailsPage()
        {
            // Builds the controls declared in the page's compiled XAML, which must happen before
            // any of them can be used.
            InitializeComponent();
        }
    }
}
