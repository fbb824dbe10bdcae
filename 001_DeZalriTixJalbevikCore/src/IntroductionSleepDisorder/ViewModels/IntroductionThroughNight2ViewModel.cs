/*
 * Second screen of the through-the-night branch, with the same header text and image as the rest
 * of the sleep-disorder screens. On next it moves to the third through-the-night screen.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionThroughNight2ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 3 is the same step as IntroductionFallAsleep2ViewModel in the other branch.
        /// </summary>
        public override int CurrentStep => 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionThroughNight2ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Goes on to IntroductionThroughNight3ViewModel.
            await PrepareParametersAndNavigateTo<IntroductionThroughNight3ViewModel>();
        }
    }
}
