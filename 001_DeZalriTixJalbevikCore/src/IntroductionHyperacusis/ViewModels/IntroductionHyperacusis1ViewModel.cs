/*
 * First page of the hyperacusis introduction: it reports step 1 under the hyperacusis progress
 * key, fills the header from a text key and an image resource, and on next opens the step 2 view
 * model.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels
{
    public class IntroductionHyperacusis1ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 1;

        /// <summary>
        /// All six hyperacusis pages return this same key, so they report their steps under one
        /// progress entry.
        /// </summary>
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HyperacusisProgress;

        public IntroductionHyperacusis1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHyperakusisSubtitle");

            TrySetHeaderImageFromResources("IconHyperakusisImagePath");
        }

        protected override async System.Threading.Tasks.Task OnNext()
        {
            // The type argument sets the next page, so the order of steps comes from this chain of
            // type arguments.
            await this.PrepareParametersAndNavigateTo<IntroductionHyperacusis2ViewModel>();
        }
    }
}
