/*
 * Defines a page whose generic base ties it to IntroductionThroughNight3ViewModel and whose
 * attribute marks it for root navigation, with layout in paired XAML.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
    using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
    using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
    using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

    [PageNavigation(navigationType: NavigationType.Root, true)]
    public partial class IntroductionThroughNight3Page : BaseIntroductionTemplatedPage<IntroductionThroughNight3ViewModel>
    {
        public IntroductionThroughNight3Page()
        {
            // Loads the XAML-defined controls; without it the page shows nothing.
            InitializeComponent();
        }
    }
}
