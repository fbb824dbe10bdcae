/*
 * Last page of the hyperacusis introduction: it reports step 6 under the hyperacusis progress key
 * and shows the shared header text and image, but on next it calls OnPopToOverview instead of
 * opening another step page.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels
{
    public class IntroductionHyperacusis6ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 6 is the highest step in the chain; step 5 opens this page.
        /// </summary>
        public override int CurrentStep => 6;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.HyperacusisProgress;

        public IntroductionHyperacusis6ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartHyperakusisSubtitle");

            TrySetHeaderImageFromResources("IconHyperakusisImagePath");
        }

        protected override async System.Threading.Tasks.Task OnNext()
        {
            // No step 7 exists, so the chain of pages ends here.
            await OnPopToOverview();
        }
    }
}
