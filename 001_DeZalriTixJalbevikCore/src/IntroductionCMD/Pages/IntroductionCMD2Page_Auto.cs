/*
 * Declares a root-navigation page, with the attribute's flag set to true, typed to
 * IntroductionCMD2ViewModel through the templated introduction base page.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.Pages
{
	[global::De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes.PageNavigation(global::De.ZalriTix.Jalbevik.Core.Navigation.Enums.NavigationType.Root, true)]
	public partial class IntroductionCMD2Page : global::De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base.BaseIntroductionTemplatedPage<De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels.IntroductionCMD2ViewModel>
	{
		public IntroductionCMD2Page()
		{
			// Builds the page's markup-defined content, which must exist before the page is shown.
			InitializeComponent();
		}
	}
}
