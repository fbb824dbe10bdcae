/*
 * Shows a modal page for HearingLossViewModel whose list handler clears each selection as soon as
 * it happens, so no row stays highlighted.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class HearingLossPage : BasePage<HearingLossViewModel>
    {
        public HearingLossPage()
        {
            InitializeComponent();
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection raises this event again with a null item, and the null check
            // makes that second call do nothing.
            if (e.SelectedItem != null && sender is ListView senderListView)
                senderListView.SelectedItem = null;
        }
    }
}
