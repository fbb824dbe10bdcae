/*
 * Code-behind for a XAML introduction page, built on a base page typed by its view model and
 * tagged for root navigation.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionFallAsleep4Page : BaseIntroductionTemplatedPage<IntroductionFallAsleep4ViewModel>
    {
        public IntroductionFallAsleep4Page()
        {
            // Loads the elements declared in the page's XAML markup; named elements are usable
            // only after this call.
            InitializeComponent();
        }
    }
}
