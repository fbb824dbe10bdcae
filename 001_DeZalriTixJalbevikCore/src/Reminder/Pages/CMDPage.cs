/*
 * Shows a modal page bound to CMDViewModel whose list clears its selection right after each pick,
 * so no row stays selected.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Modal, true)]
    public partial class CMDPage : BasePage<CMDViewModel>
    {
        public CMDPage()
        {
            // Builds the controls declared in the page's XAML; it must run before any of them are
            // used.
            InitializeComponent();
        }

        // would really like to make this mvvm, but we don't really need it here right now.
        private void ListView_OnItemSelected(object sender, Xamarin.Forms.SelectedItemChangedEventArgs e)
        {
            // Setting SelectedItem to null raises ItemSelected again with a null item; the null
            // check makes that second event do nothing.
            if (e.SelectedItem != null && sender is Xamarin.Forms.ListView)
            {
                ((Xamarin.Forms.ListView)sender).SelectedItem = null;
            }
        }
    }
}
