/*
 * Code-behind for a Xamarin.Forms page typed to MySuccessesOverviewViewModel through BasePage,
 * tagged for tabbed navigation on MyJalbevikTab, with its XAML compiled.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MySuccessesOverviewPage : BasePage<MySuccessesOverviewViewModel>
    {
        public MySuccessesOverviewPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // none of them.
            InitializeComponent();
        }
    }
}
