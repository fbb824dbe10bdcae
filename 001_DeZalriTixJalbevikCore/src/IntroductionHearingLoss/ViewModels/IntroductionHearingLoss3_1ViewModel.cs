/*
 * Step-3 screen that step 2 opens when only the first statement was chosen, or through its
 * fallback branch. It sets the shared subtitle and header image and then leads on to step 4.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels
{

    public class IntroductionHearingLoss3_1ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// This screen shares step number 3 with its three sibling screens, because step 2 opens
        /// exactly one of them.
        /// </summary>
        public override int CurrentStep => 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HearingLossProgress;

        public IntroductionHearingLoss3_1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHearinglossSubtitle");
            TrySetHeaderImageFromResources("IconHoerminderungImagePath");
        }

        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionHearingLoss4ViewModel>();
        }

    }
}
