/*
 * Step-3 screen that step 2 opens when all four statements are selected. It sets the shared
 * subtitle and header image and then continues to step 4.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels
{

    public class IntroductionHearingLoss3_4ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Same step number as the other step-3 screens, since they are alternatives chosen by step
        /// 2.
        /// </summary>
        public override int CurrentStep => 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HearingLossProgress;

        public IntroductionHearingLoss3_4ViewModel()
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
