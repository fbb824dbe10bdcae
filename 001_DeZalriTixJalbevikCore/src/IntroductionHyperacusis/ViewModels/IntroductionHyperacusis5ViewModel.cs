/*
 * Fifth page of the hyperacusis introduction: it reports step 5 under the hyperacusis progress
 * key, shows the shared hyperacusis header text and image, and on next opens the step 6 view
 * model.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels
{
    public class IntroductionHyperacusis5ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Must match this class's place in the chain; step 4 opens this page.
        /// </summary>
        public override int CurrentStep => 5;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HyperacusisProgress;

        public IntroductionHyperacusis5ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHyperakusisSubtitle");

            TrySetHeaderImageFromResources("IconHyperakusisImagePath");
        }

        protected override async System.Threading.Tasks.Task OnNext()
        {
            // Moves forward one step, from 5 to 6, the last page.
            await this.PrepareParametersAndNavigateTo<IntroductionHyperacusis6ViewModel>();
        }
    }
}
