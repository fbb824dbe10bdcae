/*
 * Code-behind for a XAML page typed by MyMovementHabitsOverviewViewModel through BasePage,
 * attributed for tabbed navigation on MyJalbevikTab, with its XAML compiled at build time.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.MyMovementHabits.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyMovementHabitsOverviewPage : BasePage<MyMovementHabitsOverviewViewModel>
    {
        public MyMovementHabitsOverviewPage()
        {
            // Builds the visual tree from the page's XAML, so named controls stay null until this
            // call.
            InitializeComponent();
        }
    }
}
