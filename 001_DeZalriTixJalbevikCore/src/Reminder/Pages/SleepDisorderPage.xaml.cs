/*
 * Code-behind for a page typed to SleepDisorderViewModel, marked with a modal navigation
 * attribute, that undoes list selections as soon as they occur.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class SleepDisorderPage : BasePage<SleepDisorderViewModel>
    {
        public SleepDisorderPage()
        {
            InitializeComponent();
        }

        private void ListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            if (e.SelectedItem != null && sender is ListView listView)
            {
                // Clearing the selection raises ItemSelected again with null, which the check
                // above ignores, and leaves no row highlighted so the same row can be tapped
                // again.
                listView.SelectedItem = null;
            }
        }
    }
}
