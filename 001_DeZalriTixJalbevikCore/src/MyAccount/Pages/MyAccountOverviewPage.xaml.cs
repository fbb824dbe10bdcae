/*
 * Account page, shown modally, that lists the view model's items, clears each selection at once,
 * and on back sets the status bar colour from the app resource "Jalbevik".
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class MyAccountOverviewPage
    {
        public MyAccountOverviewPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates the named ListView.
            ListView.ItemsSource = ViewModel.Items;
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection stops the row staying highlighted, so the same row can be
            // selected again.
            ListView.SelectedItem = null;
        }

        protected override bool OnBackButtonPressed()
        {
            base.OnBackButtonPressed();

            Locator.Current.GetService<Shared.Interfaces.IStatusBarService>().SetStatusBarColor(Application.Current.Resources.TryGetValue<Color>("Jalbevik"));

            // Returning false lets the platform go ahead with its default back navigation.
            return false;
        }
    }
}
