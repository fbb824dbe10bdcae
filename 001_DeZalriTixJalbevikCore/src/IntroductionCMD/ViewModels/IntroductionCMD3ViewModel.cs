/*
 * Third screen. It matches the first two except for its step number and its target: OnNext
 * continues to IntroductionCMD4ViewModel, the final screen.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels
{
	public class IntroductionCMD3ViewModel : BaseIntroductionTemplatedViewModel
	{
		
		public override int CurrentStep => 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.CMDProgress;

		public IntroductionCMD3ViewModel()
		{
            // Uses the same subtitle key and image key as the other screens, so every step
            // requests the same header.
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartCMDSubtitle");
			TrySetHeaderImageFromResources("IconCmdImagePath");
		}
        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionCMD4ViewModel>();
        }
	}
}
