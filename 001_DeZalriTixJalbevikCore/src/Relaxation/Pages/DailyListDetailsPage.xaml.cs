/*
 * Code-behind for a tabbed page whose list view shows the view model's exercises and drops each
 * selection at once, so rows act as tap targets rather than staying highlighted.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.RelaxationTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class DailyListDetailsPage : BasePage<DailyListDetailsViewModel>
    {
        public DailyListDetailsPage()
        {
            InitializeComponent();

            // The list is fed directly from the view model's collection, so InitializeComponent
            // must run first to create RelaxationListView.
            RelaxationListView.ItemsSource = ViewModel.Exercises;
        }

        private void RelaxationListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Resetting to null lets the same row be chosen again later.
            RelaxationListView.SelectedItem = null;
        }
    }
}
