/*
 * Code-behind for the movement habits details page, typed to its view model through BasePage, and
 * marked by attributes for tabbed navigation under the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyMovementHabitsDetailsPage : BasePage<MyMovementHabitsDetailsViewModel>
    {
        public MyMovementHabitsDetailsPage()
        {
            // Builds the controls declared in the matching XAML so they exist before the page is
            // shown.
            InitializeComponent();
        }
    }
}
