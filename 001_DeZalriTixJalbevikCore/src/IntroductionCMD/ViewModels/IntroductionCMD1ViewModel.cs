/*
 * First of four screens in one sequence. Each screen sets the same header text and image from
 * resource keys, and this one's OnNext moves on to IntroductionCMD2ViewModel.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels
{
	public class IntroductionCMD1ViewModel : BaseIntroductionTemplatedViewModel
	{
		
		public override int CurrentStep => 1;

        /// <summary>
        /// All four screens return CMDProgress, so they share one progress key.
        /// </summary>
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.CMDProgress;

		public IntroductionCMD1ViewModel()
		{
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartCMDSubtitle");
			TrySetHeaderImageFromResources("IconCmdImagePath");
		}
        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionCMD2ViewModel>();
        }
	}
}
