/*
 * Step 1 of the next-steps introduction. It fills the template's headline and header image,
 * reports step 1 under the next-steps progress key, and on Next moves on to step 2.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels
{
    public class IntroductionNextSteps1ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// This step number is paired with the progress key. Steps 2 and 3 report 2 and 3 under the
        /// same key.
        /// </summary>
        public override int CurrentStep { get; } = 1;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.NextStepsProgress;

        public IntroductionNextSteps1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartNextStepStepHeadline");

            TrySetHeaderImageFromResources("IconContinueThisWayImagePath");
        }

        protected override async Task OnNext()
        {
            await this.PrepareParametersAndNavigateTo<IntroductionNextSteps2ViewModel>();
        }
    }
}
