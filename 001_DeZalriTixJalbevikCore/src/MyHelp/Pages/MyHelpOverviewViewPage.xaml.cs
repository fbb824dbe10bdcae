/*
 * Code-behind for a tabbed page that shows the view model's items in a list and clears every
 * selection right after it is made.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyHelp.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyHelpOverviewViewPage : BasePage<MyHelpOverviewViewModel>
    {
        public MyHelpOverviewViewPage()
        {
            InitializeComponent();

            // Must follow InitializeComponent, which creates the ListView used here.
            ListView.ItemsSource = ViewModel.Items;
        }

        /// <summary>
        /// Setting the selection to null raises ItemSelected again, this time with a null item.
        /// </summary>
        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Prevent keeping selected cell
            ListView.SelectedItem = null;
        }
    }
}
