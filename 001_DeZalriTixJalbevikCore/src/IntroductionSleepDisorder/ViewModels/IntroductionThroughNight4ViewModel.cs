/*
 * Final screen of the through-the-night branch. Instead of pushing another screen, on next it
 * returns to the overview, just as the last fall-asleep screen does.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionThroughNight4ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 5 is the highest step in this flow.
        /// </summary>
        public override int CurrentStep => 5;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionThroughNight4ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Pops back to the overview instead of navigating forward, because nothing follows
            // this screen in the branch.
            await OnPopToOverview();
        }
    }
}
