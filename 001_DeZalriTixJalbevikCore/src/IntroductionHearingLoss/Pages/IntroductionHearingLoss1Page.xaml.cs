/*
 * Defines a XAML introduction page that binds to its hearing-loss view model through the generic
 * base and is tagged for root-level navigation.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionHearingLoss1Page : BaseIntroductionTemplatedPage<IntroductionHearingLoss1ViewModel>
    {
        public IntroductionHearingLoss1Page()
        {
            // Builds the controls declared in the matching XAML markup.
            InitializeComponent();
        }
    }
}
