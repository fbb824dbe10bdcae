/*
 * First screen of the hearing-loss introduction. It sets the shared hearing-loss subtitle and
 * header image. When Next is pressed, it moves on to the step-2 screen, where the user picks
 * statements.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels
{

    public class IntroductionHearingLoss1ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Reported to the base as step 1 of the hearing-loss progress.
        /// </summary>
        public override int CurrentStep => 1;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HearingLossProgress;

        public IntroductionHearingLoss1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHearinglossSubtitle");
            TrySetHeaderImageFromResources("IconHoerminderungImagePath");
        }

        /// <summary>
        /// Step 1 has no branching, so it always continues to step 2.
        /// </summary>
        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionHearingLoss2ViewModel>();
        }

    }
}
