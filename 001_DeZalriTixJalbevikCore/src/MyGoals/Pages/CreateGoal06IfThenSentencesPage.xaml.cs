/*
 * Shows one step of goal creation as a tabbed page that lists the view model's if-then inner
 * resistance entries. The list is filled from code after the layout loads, and any row selection
 * is cleared at once.
 */
using System.Reactive.Disposables;
using System.Reactive.Linq;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyGoals.Styles;
using De.ZalriTix.Jalbevik.Core.MyGoals.Views;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using ReactiveUI;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class CreateGoal06IfThenSentencesPage : BasePage<CreateGoal06IfThenSentencesViewModel>
    {
        public CreateGoal06IfThenSentencesPage()
        {
            InitializeComponent();

            // This must follow InitializeComponent, which creates the list view. ViewModel is read
            // here, so it must exist during construction.
            InnerResistanceIfThenListView.ItemsSource = ViewModel.InnerResistancesIfThen;
        }

        private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
        {
            // Clearing the selection stops rows staying highlighted and lets the same row be
            // tapped again.
            InnerResistanceIfThenListView.SelectedItem = null;
        }
    }
}
