/*
 * Third screen of the fall-asleep branch. It repeats the shared subtitle and sleep image, and on
 * next it moves to the fourth and final fall-asleep screen.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionFallAsleep3ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 4 of the 5 steps that each branch reaches through the same SleepDisorderProgress
        /// key.
        /// </summary>
        public override int CurrentStep => 4;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionFallAsleep3ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Goes on to the last screen of this branch, IntroductionFallAsleep4ViewModel.
            await PrepareParametersAndNavigateTo<IntroductionFallAsleep4ViewModel>();
        }
    }
}
