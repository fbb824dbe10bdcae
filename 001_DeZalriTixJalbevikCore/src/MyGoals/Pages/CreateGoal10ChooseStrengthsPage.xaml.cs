/*
 * Code-behind for a tabbed page that lists the view model's strength items and clears each row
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
    public partial class CreateGoal10ChooseStrengthsPage : BasePage<CreateGoal10ChooseStrengthsViewModel>
    {
        public CreateGoal10ChooseStrengthsPage()
        {
            InitializeComponent();

            // This runs after InitializeComponent because the named list view exists only once the
            // XAML has loaded.
            StrengthsListView.ItemsSource = ViewModel.Items;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Setting the selection to null removes the row highlight, and lets the same row be
            // selected again later.
            StrengthsListView.SelectedItem = null;
        }
    }
}
