/*
 * Code-behind for a tabbed page that fills a list with the view model's useful behaviors and
 * clears any tapped row's selection.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
	[PageNavigation(NavigationType.Tabbed, true)]
	[PageTab(TabType.MyJalbevikTab)]
	public partial class CreateGoal07UsefulBehaviorsPage
		: BasePage<CreateGoal07UsefulBehaviorsViewModel>
	{
		public CreateGoal07UsefulBehaviorsPage()
		{
			InitializeComponent();
			// This must follow InitializeComponent, because the list control only exists once the
			// markup has been loaded.
			UsefulBehaviorsListView.ItemsSource = ViewModel.UsefulBehaviorsList;
		}

		private void OnItemSelected(object sender, SelectedItemChangedEventArgs e)
		{
			// Resetting the selection drops the row highlight so the same row can be tapped again.
			UsefulBehaviorsListView.SelectedItem = null;
		}
	}
}
