/*
 * Code-behind for a page tied to MyAttentionDrawersOverviewViewModel through BasePage, with
 * attributes giving its tabbed navigation and tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Pages {
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyAttentionDrawersOverviewPage : BasePage<MyAttentionDrawersOverviewViewModel> {

        public MyAttentionDrawersOverviewPage() {
            // Builds the controls declared in this page's XAML, so they exist before the page is
            // used.
            InitializeComponent();
        }
    }
}
