/*
 * Code-behind for a page whose view model type is set through BasePage, marked by attributes for
 * tabbed navigation on the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{

    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class CreateGoal03SuccessProbabilityviewPage : BasePage<CreateGoal03SuccessProbabilityviewViewModel>
    {
        public CreateGoal03SuccessProbabilityviewPage()
        {
            // Builds the controls declared in the page's XAML; the constructor adds nothing else.
            InitializeComponent();
        }
    }
}
