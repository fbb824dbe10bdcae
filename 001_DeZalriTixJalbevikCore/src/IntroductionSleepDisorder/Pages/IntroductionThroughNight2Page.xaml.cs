/*
 * Code-behind for a XAML page tagged with NavigationType.Root that pairs the shared introduction
 * templated base page with IntroductionThroughNight2ViewModel.
 */
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
	public partial class IntroductionThroughNight2Page : BaseIntroductionTemplatedPage<IntroductionThroughNight2ViewModel>
    {
        public IntroductionThroughNight2Page ()
		{
			// Builds the controls declared in the paired XAML, which the XamlCompilation attribute
			// compiles at build time.
			InitializeComponent ();
		}
    }
}
