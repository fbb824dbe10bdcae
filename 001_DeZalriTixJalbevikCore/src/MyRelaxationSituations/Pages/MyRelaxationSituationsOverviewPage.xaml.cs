/*
 * Code-behind for a page bound to MyRelaxationSituationsOverviewViewModel through BasePage, marked
 * by its attributes for tabbed navigation under the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Pages
{
    [PageNavigation(Core.Navigation.Enums.NavigationType.Tabbed, true), PageTab(Core.Navigation.Enums.TabType.MyJalbevikTab)]
    public partial class MyRelaxationSituationsOverviewPage : BasePage<MyRelaxationSituationsOverviewViewModel>
    {
        public MyRelaxationSituationsOverviewPage()
        {
            // Builds the controls declared in the page's XAML, so it must run before any code uses
            // them.
            InitializeComponent();
        }
    }
}
