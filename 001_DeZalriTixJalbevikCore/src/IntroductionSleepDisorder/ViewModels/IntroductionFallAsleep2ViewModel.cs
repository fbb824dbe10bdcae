/*
 * Second screen of the fall-asleep branch, with the same header text and image as the other
 * sleep-disorder screens. On next it moves to the third fall-asleep screen.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionFallAsleep2ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// One step after IntroductionFallAsleep1ViewModel. The progress key is the same on every
        /// screen of the flow.
        /// </summary>
        public override int CurrentStep => 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionFallAsleep2ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Goes on to IntroductionFallAsleep3ViewModel.
            await PrepareParametersAndNavigateTo<IntroductionFallAsleep3ViewModel>();
        }
    }
}
