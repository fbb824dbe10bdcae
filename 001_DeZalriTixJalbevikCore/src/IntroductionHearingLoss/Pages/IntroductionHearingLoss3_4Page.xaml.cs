/*
 * Declares a XAML page that gets its view model type from the generic introduction base class and
 * is marked for root navigation through its attribute.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionHearingLoss3_4Page : BaseIntroductionTemplatedPage<IntroductionHearingLoss3_4ViewModel>
    {
        public IntroductionHearingLoss3_4Page()
        {
            // Loads the controls declared in the paired XAML markup, so it must run before any
            // code touches them.
            InitializeComponent();
        }
    }
}
