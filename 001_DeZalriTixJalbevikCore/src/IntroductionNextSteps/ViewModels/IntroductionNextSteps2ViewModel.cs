/*
 * Middle step of the next-steps introduction. It is set up like step 1, with the same headline
 * text key and header image, but reports step 2, and its Next action goes to step 3 through the
 * base class's parameter-preparing navigation.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels
{
    public class IntroductionNextSteps2ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep { get; } = 2;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.NextStepsProgress;

        public IntroductionNextSteps2ViewModel()
        {
            // All three steps use the same text key, so they share one headline.
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartNextStepStepHeadline");

            TrySetHeaderImageFromResources("IconContinueThisWayImagePath");
        }

        protected override async Task OnNext()
        {
            await this.PrepareParametersAndNavigateTo<IntroductionNextSteps3ViewModel>();
        }
    }
}
