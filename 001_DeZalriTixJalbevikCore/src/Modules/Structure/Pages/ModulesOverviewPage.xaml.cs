/*
 * Code-behind for a tabbed page that scrolls its list to items the view model reports as updated
 * and clears each selection straight after it is made.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModulesOverviewPage : BasePage<ModulesOverviewViewModel>
    {
        public ModulesOverviewPage()
        {
            InitializeComponent();

            // The sender is passed to ScrollTo as the item, so ItemsUpdated must be raised with a
            // list item as sender.
            ViewModel.ItemsUpdated += (sender, args) =>
            {
                ListView.ScrollTo(sender, ScrollToPosition.MakeVisible, true);
            };
        }

        private void ModulsListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection lets the same row be tapped again.
            ListView.SelectedItem = null;
        }
    }
}
