/*
 * Final screen of the sequence. Besides the shared header, it owns a sound player and pauses it
 * when leaving. That happens either in OnNext, which pops back to the overview instead of opening
 * another step, or in Stop.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Sound.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels
{
	public class IntroductionCMD4ViewModel : BaseIntroductionTemplatedViewModel
	{
		
		public override int CurrentStep => 4;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.CMDProgress;

        public RelaxationSoundViewModel SoundPlayViewModel { get; }

		public IntroductionCMD4ViewModel()
		{
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartCMDSubtitle");
			TrySetHeaderImageFromResources("IconCmdImagePath");

            // Set up for one non-looping playback of the default relaxation duration, with Reverse
            // on. The player is created once per screen instance.
            SoundPlayViewModel = new RelaxationSoundViewModel
            {
                Duration = AppConstants.DefaultRelaxationDuration,
                ShouldLoop  = false,
                Reverse = true,
            };

		}
        protected override async Task OnNext()
        {
            SoundPlayViewModel?.PausePlayingCommand?.Execute(null);
            await OnPopToOverview();
        }

        /// <summary>
        /// base.Stop runs first, then playback is paused. If the command is null, the pause is
        /// skipped.
        /// </summary>
        public override void Stop()
        {
            base.Stop();
            SoundPlayViewModel?.PausePlayingCommand?.Execute(null);
        }
	}
}
