/*
 * First of three sound introduction steps, reporting step 1 of the sound progress. It puts the
 * sound subtitle and icon in the header and moves on to the second step when next is triggered.
 */
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Styles;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels
{
    public class IntroductionSound1ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 1;
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.SoundProgress;

        public IntroductionSound1ViewModel()
        {
	       HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartSoundSubtitle");
            
	       TrySetHeaderImageFromResources(nameof(SharedValues.IconSoundImagePath));
		}

        
        /// <summary>
        /// Navigation goes through the base helper, typed with the second step's view model.
        /// </summary>
        protected override async Task OnNext()
        {
	        await PrepareParametersAndNavigateTo<IntroductionSound2ViewModel>();
        }
    }
}
