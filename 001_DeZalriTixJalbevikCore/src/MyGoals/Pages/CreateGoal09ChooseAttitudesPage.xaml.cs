/*
 * Fills the attitudes list from the view model's Items and clears the list's selection in its
 * selection handler, so a tapped row stays unhighlighted.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class CreateGoal09ChooseAttitudesPage : BasePage<CreateGoal09ChooseAttitudesViewModel>
    {
        public CreateGoal09ChooseAttitudesPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates AttitudesListView; before that
            // call the field is null.
            AttitudesListView.ItemsSource = ViewModel.Items;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises the selection event again with a null item; this
            // handler only clears, so the repeat call changes nothing.
            AttitudesListView.SelectedItem = null;
        }
    }
}
