/*
 * Tabbed relaxation page listing reminder item view models.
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
    public partial class ReminderOverviewPage : BasePage<ReminderOverviewViewModel>
    {
        public ReminderOverviewPage()
        {
            InitializeComponent();

            // Set after InitializeComponent, because the ListView only exists once the XAML has
            // loaded.
            ListView.ItemsSource = ViewModel.ItemViewModels;
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e == null) return; 
            ((ListView)sender).SelectedItem = null; 
        }
    }
}
