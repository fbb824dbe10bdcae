using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;

namespace De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.ViewModels
{
    /// <summary>
    /// Introduction step of the exercise program. It counts as the first of the next steps, and
    /// Next returns to the exercise overview.
    /// </summary>
    public class IntroductionExerciseProgramViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep { get; } = 1;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.NextStepsProgress;

        public IntroductionExerciseProgramViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartNextStepStepHeadline");

            TrySetHeaderImageFromResources("IconContinueThisWayImagePath");
        }

        protected override Task OnNext()
        {
            return OnPopToOverview();
        }
    }
}
