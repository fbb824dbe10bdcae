/*
 * Last screen of the hearing-loss introduction. It shows the shared subtitle and header image.
 * Next does not push another step; it calls the base OnPopToOverview instead.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels
{

    public class IntroductionHearingLoss5ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 5;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HearingLossProgress;

        public IntroductionHearingLoss5ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHearinglossSubtitle");
            TrySetHeaderImageFromResources("IconHoerminderungImagePath");
        }

        protected override async Task OnNext()
        {
            // This ends the sequence, since no further step screen is opened.
            await OnPopToOverview();
        }

    }
}
