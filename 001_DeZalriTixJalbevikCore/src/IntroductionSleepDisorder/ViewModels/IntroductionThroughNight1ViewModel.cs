/*
 * First screen of the through-the-night branch of the sleep-disorder introduction. It shows the
 * shared subtitle and sleep image, and on next it moves to the second through-the-night screen.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionThroughNight1ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 2 follows the branch chooser's step 1, the same step as
        /// IntroductionFallAsleep1ViewModel.
        /// </summary>
        public override int CurrentStep => 2;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionThroughNight1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Pushes IntroductionThroughNight2ViewModel.
            await PrepareParametersAndNavigateTo<IntroductionThroughNight2ViewModel>();
        }
    }
}
