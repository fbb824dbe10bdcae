/*
 * Third page of the hyperacusis introduction: it reports step 3 under the hyperacusis progress
 * key, shows the shared hyperacusis header text and image, and on next opens the step 4 view
 * model.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels
{
    public class IntroductionHyperacusis3ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Must match this class's place in the chain; step 2 opens this page.
        /// </summary>
        public override int CurrentStep => 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HyperacusisProgress;

        public IntroductionHyperacusis3ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHyperakusisSubtitle");

            TrySetHeaderImageFromResources("IconHyperakusisImagePath");
        }

        protected override async System.Threading.Tasks.Task OnNext()
        {
            // Moves forward one step, from 3 to 4.
            await this.PrepareParametersAndNavigateTo<IntroductionHyperacusis4ViewModel>();
        }
    }
}
