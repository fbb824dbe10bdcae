/*
 * Shows the relaxation items as a list in the relaxation tab, filled from the view model's Items,
 * and clears every selection so rows never stay highlighted.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Pages;

[PageNavigation(NavigationType.Tabbed, true)]
[PageTab(TabType.RelaxationTab)]
public partial class RelaxationOverviewPage : BasePage<RelaxationOverviewViewModel>
{
    public RelaxationOverviewPage()
    {
        InitializeComponent();

        // This must follow InitializeComponent, which creates RelaxationListView.
        RelaxationListView.ItemsSource = ViewModel.Items;
    }

    private void RelaxationListView_OnItemSelected(object sender, SelectedItemChangedEventArgs e)
    {
        // Clearing the selection lets the same row be tapped again.
        RelaxationListView.SelectedItem = null;
    }
}
