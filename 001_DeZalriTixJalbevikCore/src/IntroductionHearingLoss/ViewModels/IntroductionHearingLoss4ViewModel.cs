/*
 * Fourth hearing-loss introduction screen, which every step-3 branch leads back into. It sets the
 * shared subtitle and header image and moves on to step 5.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels
{

    public class IntroductionHearingLoss4ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// From here the four branches opened by step 2 share a single path again.
        /// </summary>
        public override int CurrentStep => 4;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HearingLossProgress;

        public IntroductionHearingLoss4ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHearinglossSubtitle");
            TrySetHeaderImageFromResources("IconHoerminderungImagePath");
        }

        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionHearingLoss5ViewModel>();
        }

    }
}
