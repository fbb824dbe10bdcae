/*
 * Second and last step of the knowledge introduction. It shows the same header text and image as
 * step 1, and on Next it returns to the overview instead of opening another step.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.ViewModels
{
    public class IntroductionKnowledge2ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 2 keeps the KnowledgeProgress key, which continues the sequence that step 1 starts.
        /// </summary>
        public override int CurrentStep => 2;
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.KnowledgeProgress;

        #region Construction

        public IntroductionKnowledge2ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartKnowledgeSubtitle");
            TrySetHeaderImageFromResources("IconKnowledgeImagePath");
        }

        #endregion

        #region Implementation

        protected override async Task OnNext()
        {
            // Ends the sequence by popping back to the overview rather than opening a further
            // page.
            await OnPopToOverview();
        }

        #endregion
    }
}
