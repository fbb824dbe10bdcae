/*
 * Xamarin.Forms page typed to its reformulate view model through BasePage, and marked by
 * attributes for tabbed navigation under the MyJalbevikTab tab.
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
	public partial class CreateGoal04ReformulateGoalviewPage : BasePage<CreateGoal04ReformulateGoalviewViewModel>
	{
		public CreateGoal04ReformulateGoalviewPage()
		{
			// Builds the controls declared in the page's XAML, so they exist only after this call.
			InitializeComponent();
		}
	}
}
