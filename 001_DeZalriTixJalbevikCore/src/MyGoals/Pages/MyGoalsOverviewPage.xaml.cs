/*
 * Compiled-XAML page for the goals overview, bound through BasePage to MyGoalsOverviewViewModel.
 * Its attributes register it for tabbed navigation under the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyGoalsOverviewPage : BasePage<MyGoalsOverviewViewModel>
    {
        public MyGoalsOverviewPage()
        {
            // Builds the controls declared in the XAML; it must run before any of them is used.
            InitializeComponent();
        }
    }
}
