/*
 * Code-behind that shows the view model's Items in ListView and clears each row selection as soon
 * as it is made.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyJalbevik.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyJalbevik.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyJalbevikOverviewPage : BasePage<MyJalbevikOverviewViewModel>
    {
        public MyJalbevikOverviewPage()
        {
            InitializeComponent();
            // ListView exists only after InitializeComponent loads the XAML, so the items source
            // is assigned here.
            ListView.ItemsSource = ViewModel.Items;
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection stops a row from staying highlighted; any rerun with a null
            // item just sets null again.
            ListView.SelectedItem = null;
        }
    }
}
