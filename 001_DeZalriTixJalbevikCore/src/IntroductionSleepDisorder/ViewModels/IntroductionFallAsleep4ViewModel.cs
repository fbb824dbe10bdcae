/*
 * Final screen of the fall-asleep branch. Instead of pushing another screen, on next it returns to
 * the overview, which ends this branch of the sleep-disorder introduction.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionFallAsleep4ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 5 is the highest step either branch sets.
        /// </summary>
        public override int CurrentStep => 5;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionFallAsleep4ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Pops back to the overview rather than navigating forward, because no further screen
            // follows in this branch.
            await OnPopToOverview();
        }
    }
}
