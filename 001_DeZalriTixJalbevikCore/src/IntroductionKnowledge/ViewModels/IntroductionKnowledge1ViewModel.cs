/*
 * First of two knowledge introduction steps. It sets the header text and image, and on Next it
 * moves to the second step's view model.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.ViewModels
{
    public class IntroductionKnowledge1ViewModel : BaseIntroductionTemplatedViewModel
    {
        /// <summary>
        /// Step 1 shares the KnowledgeProgress key with step 2, which places both pages in one
        /// introduction sequence.
        /// </summary>
        public override int CurrentStep => 1;
        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.KnowledgeProgress;

        #region Construction

        public IntroductionKnowledge1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartKnowledgeSubtitle");
            TrySetHeaderImageFromResources("IconKnowledgeImagePath");
        }

        #endregion

        #region Implementation

        protected override async Task OnNext()
        {
            // Goes through the base helper, which prepares parameters and then navigates to step
            // 2.
            await PrepareParametersAndNavigateTo<IntroductionKnowledge2ViewModel>();
        }

        #endregion
    }
}
