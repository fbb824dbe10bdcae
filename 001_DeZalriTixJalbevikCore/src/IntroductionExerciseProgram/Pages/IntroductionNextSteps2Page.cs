/*
 * Code-behind for an introduction page tied to IntroductionNextSteps2ViewModel from the
 * IntroductionNextSteps namespace, although the page sits in the exercise-program pages namespace;
 * its Root navigation attribute also passes true.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.Pages
{
    [Navigation.CustomAttributes.PageNavigation(Core.Navigation.Enums.NavigationType.Root, true)]
    public partial class IntroductionNextSteps2Page : BaseIntroductionTemplatedPage<IntroductionNextSteps2ViewModel>
    {
        public IntroductionNextSteps2Page()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
