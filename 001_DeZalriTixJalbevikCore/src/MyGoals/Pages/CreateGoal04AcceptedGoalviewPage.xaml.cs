/*
 * Page for the CreateGoal04AcceptedGoalviewViewModel, marked for tabbed navigation under
 * MyJalbevikTab, with XAML compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
[PageNavigation(NavigationType.Tabbed, true)]
[PageTab(TabType.MyJalbevikTab)]
public partial class CreateGoal04AcceptedGoalviewPage : BasePage<CreateGoal04AcceptedGoalviewViewModel>
{
    public CreateGoal04AcceptedGoalviewPage()
    {
        // Loads the compiled XAML; named elements are usable only after this call.
        InitializeComponent();
    }
}
