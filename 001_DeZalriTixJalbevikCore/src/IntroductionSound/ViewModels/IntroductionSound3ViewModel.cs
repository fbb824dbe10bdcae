/*
 * Last sound introduction step, reporting step 3 of the sound progress with the same header text
 * and icon as the earlier steps. Next leaves the sequence instead of opening another step.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Styles;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels
{
    public class IntroductionSound3ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 3;
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SoundProgress;

        public IntroductionSound3ViewModel()
        {
	        HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSoundSubtitle");

	        TrySetHeaderImageFromResources(nameof(SharedValues.IconSoundImagePath));
        }
        
        /// <summary>
        /// This returns to the overview rather than opening a further view model.
        /// </summary>
        protected override async Task OnNext()
        {
	        await OnPopToOverview();
        }
    }
}
