/*
 * A Xamarin.Forms page for image details, typed to its view model through the generic base page
 * and tagged for tabbed navigation under the MyJalbevik tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyImages.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Pages
{
	[PageNavigation(NavigationType.Tabbed, true)]
	[PageTab(TabType.MyJalbevikTab)]
	public partial class MyImagesDetailsPage : BasePage<MyImagesDetailsViewModel>
	{
		#region -- Constructors --

		public MyImagesDetailsPage()
		{
			// InitializeComponent loads the page's XAML markup; without it the controls declared
			// there are never created.
			InitializeComponent();
		}

		#endregion

	}
}
