/*
 * Code-behind for a XAML page whose generic base ties it to IntroductionFallAsleep2ViewModel, with
 * an attribute giving it the Root navigation type.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages {
    [De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes.PageNavigation(De.ZalriTix.Jalbevik.Core.Navigation.Enums.NavigationType.Root, true)]
    public partial class IntroductionFallAsleep2Page : De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base.BaseIntroductionTemplatedPage<De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels.IntroductionFallAsleep2ViewModel> {

        public IntroductionFallAsleep2Page() {
            // Builds the controls declared in the matching XAML file, so it must run before any
            // code uses them.
            InitializeComponent();
        }
    }
}
