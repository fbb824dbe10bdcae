/*
 * Declares the details page for MyAttentionDrawers, tied through its generic base to
 * MyAttentionDrawersDetailsViewModel and marked by attributes for tabbed navigation under
 * MyJalbevikTab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels;

using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyAttentionDrawersDetailsPage : BasePage<MyAttentionDrawersDetailsViewModel>
    {
        public MyAttentionDrawersDetailsPage()
        {
            // Builds the controls declared in the page's XAML, so the named elements exist only
            // after this call.
            this.InitializeComponent();
        }
    }
}
