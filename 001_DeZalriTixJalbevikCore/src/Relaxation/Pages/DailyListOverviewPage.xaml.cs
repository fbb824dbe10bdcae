/*
 * Shows the daily-list page on the relaxation tab. Once the XAML is built, the list view reads
 * straight from the view model's DailyLists collection, and any row selection is cleared at once.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.RelaxationTab)]
    public partial class DailyListOverviewPage : BasePage<DailyListOverviewViewModel>
    {
        public DailyListOverviewPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, because the named list view exists only after
            // the XAML loads.
            DailyListListView.ItemsSource = ViewModel.DailyLists;
        }

        private void DailyListListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection lets the same row fire the selection event again when it is
            // next tapped.
            DailyListListView.SelectedItem = null;
        }
    }
}
