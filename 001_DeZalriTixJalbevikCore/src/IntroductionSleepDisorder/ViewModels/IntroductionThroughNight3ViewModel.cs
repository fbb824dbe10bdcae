/*
 * Third screen of the through-the-night branch. It repeats the shared subtitle and sleep image,
 * and on next it moves to the fourth and final screen of this branch.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels
{
    public class IntroductionThroughNight3ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 4 of 5, under the same SleepDisorderProgress key that both branches use.
        /// </summary>
        public override int CurrentStep => 4;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SleepDisorderProgress;
        public IntroductionThroughNight3ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSleepDisorderSubtitle");
            TrySetHeaderImageFromResources("IconSleepImagePath");
        }

        protected override async Task OnNext()
        {
            // Goes on to the last screen of this branch, IntroductionThroughNight4ViewModel.
            await PrepareParametersAndNavigateTo<IntroductionThroughNight4ViewModel>();
        }
    }
}
