/*
 * Code-behind for an introduction page tied to IntroductionExerciseProgramViewModel through the
 * generic base class, and tagged as a Root navigation target.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using FFImageLoading.Forms;
using FFImageLoading.Transformations;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionExerciseProgram.Pages
{
    [Navigation.CustomAttributes.PageNavigation(Core.Navigation.Enums.NavigationType.Root)]
    public partial class IntroductionExerciseProgramPage : BaseIntroductionTemplatedPage<IntroductionExerciseProgramViewModel>
    {
        public IntroductionExerciseProgramPage()
        {
            // Builds the controls declared in the page's XAML, which the partial class pairs with
            // this code.
            InitializeComponent();
        }
    }
}
