/*
 * First screen of the fall-asleep branch of the sleep-disorder introduction. It shows the shared
 * subtitle and sleep image, and on next it moves to the second fall-asleep screen.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionFallAsleep1ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 2 because the branch chooser, IntroductionSleepDisorderViewModel, is step 1.
        /// </summary>
        public override int CurrentStep => 2;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionFallAsleep1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Pushes the next screen of this branch, IntroductionFallAsleep2ViewModel.
            await PrepareParametersAndNavigateTo<IntroductionFallAsleep2ViewModel>();
        }
    }
}
