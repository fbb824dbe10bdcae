/*
 * Defines a Xamarin.Forms introduction page that binds the templated base page to its next-steps
 * view model and loads its XAML layout when constructed.
 */
namespace De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.Pages
{
    using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
    using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
    using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;

    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionNextSteps3Page : BaseIntroductionTemplatedPage<IntroductionNextSteps.ViewModels.IntroductionNextSteps3ViewModel>
    {
        public IntroductionNextSteps3Page()
        {
            // Builds the controls declared in the paired XAML file, so named elements stay unset
            // until this call runs.
            this.InitializeComponent();
        }
    }
}
