/*
 * Code-behind for a tabbed page backed by CreateGoal11ChoosePrimerViewModel; it builds the
 * compiled XAML view and clears the primer list's selection whenever it changes.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class CreateGoal11ChoosePrimerPage : BasePage<CreateGoal11ChoosePrimerViewModel>
    {
        public CreateGoal11ChoosePrimerPage()
        {
            InitializeComponent();
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection drops the highlight so the same row can be chosen again; the
            // change to null re-enters this handler, which only sets null again.
            PrimerListView.SelectedItem = null;
        }
    }
}
