/*
 * The go item of the overview adds nothing to its base; its type alone selects JalbevikGoTemplate.
 */
namespace De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.ItemViewModels.Base
{
    public class IntroductionExerciseOverviewJalbevikGoItemViewModel :
        BaseIntroductionExerciseOverviewItemViewModel
    {
        public IntroductionExerciseOverviewJalbevikGoItemViewModel()
        {

        }
    }
}
