/*
 * Code-behind for a XAML page typed to IntroductionExerciseOverviewViewModel via BasePage, with
 * its XAML compiled ahead of time and a ReplaceRoot navigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Views;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Pages
{
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionExerciseOverviewPage : BasePage<IntroductionExerciseOverviewViewModel>
    {
        public IntroductionExerciseOverviewPage()
        {
            // Builds the elements declared in the page's XAML, so it must run before any code
            // touches them.
            InitializeComponent();
        }
    }
}
