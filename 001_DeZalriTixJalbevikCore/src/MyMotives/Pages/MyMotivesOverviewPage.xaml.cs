using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.Pages
{
	[XamlCompilation(XamlCompilationOptions.Compile)]
	[PageNavigation(NavigationType.Tabbed, true)]
	[PageTab(TabType.MyJalbevikTab)]
	public partial class MyMotivesOverviewPage : BasePage<MyMotivesOverviewViewModel>
	{
		/// <summary>
		/// Opened through tabbed navigation on the MyJalbevik tab, as the class attributes declare.
		/// </summary>
		public MyMotivesOverviewPage()
		{
			// Builds the list and floating button from the compiled XAML.
			InitializeComponent();
		}
	}
}
