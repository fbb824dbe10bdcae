/*
 * Second screen of the sequence, built the same way as the first. Its OnNext hands off to
 * IntroductionCMD3ViewModel through PrepareParametersAndNavigateTo.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels
{
	public class IntroductionCMD2ViewModel : BaseIntroductionTemplatedViewModel
	{
		
		/// <summary>
		/// Only this step number differs between the screens; the header text and image keys are
		/// identical across all four.
		/// </summary>
		public override int CurrentStep => 2;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.CMDProgress;

		public IntroductionCMD2ViewModel()
		{
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartCMDSubtitle");
			TrySetHeaderImageFromResources("IconCmdImagePath");
		}
        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionCMD3ViewModel>();
        }
	}
}
