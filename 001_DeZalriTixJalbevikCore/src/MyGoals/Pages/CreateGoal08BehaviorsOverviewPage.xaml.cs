/*
 * Xamarin.Forms page that lists the view model's Behaviors in BehaviorsListView and clears each
 * selection as soon as it is made.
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
    public partial class CreateGoal08BehaviorsOverviewPage : BasePage<CreateGoal08BehaviorsOverviewViewModel>
    {
        public CreateGoal08BehaviorsOverviewPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates BehaviorsListView.
            BehaviorsListView.ItemsSource = ViewModel.Behaviors;
        }

        void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises the handler once more with a null item. Setting null
            // again changes nothing, so no loop follows.
            BehaviorsListView.SelectedItem = null;
        }
    }
}
