/*
 * First step of the relaxation introduction, which sets a header text and image from resources
 * and, when the user moves on, navigates to the second relaxation step.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels
{
    using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
    using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
    using System.Threading.Tasks;

    public class IntroductionRelaxation1ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep => 1;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.RelaxationProgress;

        public IntroductionRelaxation1ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartRelaxSubtitle");
            TrySetHeaderImageFromResources("IconRelexImagePath");
        }

        /// <summary>
        /// The base helper hands off to IntroductionRelaxation2ViewModel, which reports the same
        /// IntroductionProgressKey with CurrentStep 2.
        /// </summary>
        protected override async Task OnNext()
        {
            await PrepareParametersAndNavigateTo<IntroductionRelaxation2ViewModel>();
        }
    }
}
