/*
 * A Xamarin.Forms page whose view model type is fixed by the BasePage generic argument, with
 * attributes that mark it for tabbed navigation within a tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyGoals.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Pages
{
	[PageNavigation(NavigationType.Tabbed, true)]
	[PageTab(TabType.MyJalbevikTab)]
	[XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class CreateGoal01FormulateviewPage : BasePage<CreateGoal01FormulateviewViewModel>
	{
		public CreateGoal01FormulateviewPage()
		{
			// Builds the controls declared in the compiled XAML, so those controls exist only
			// after this call.
			InitializeComponent();
		}
	}
}
