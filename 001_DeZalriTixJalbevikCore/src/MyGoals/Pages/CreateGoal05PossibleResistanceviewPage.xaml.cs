/*
 * Shows the view model's InnerResistances in a list on a tabbed page and clears each tap's
 * selection, so the list only displays entries and never keeps a selected row.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Styles;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class CreateGoal05PossibleResistanceviewPage : BasePage<CreateGoal05PossibleResistanceviewViewModel>
    {
        public CreateGoal05PossibleResistanceviewPage()
        {
            InitializeComponent();
            // This runs after InitializeComponent because the named list view is created while the
            // XAML loads.
            this.InnerResistanceListView.ItemsSource = this.ViewModel.InnerResistances;
        }
        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection lets the same row be tapped again.
            this.InnerResistanceListView.SelectedItem = null;
        }
    }
}
