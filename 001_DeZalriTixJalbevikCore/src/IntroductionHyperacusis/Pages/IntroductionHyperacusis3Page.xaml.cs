/*
 * Xamarin.Forms code-behind that pairs its compiled XAML with IntroductionHyperacusis3ViewModel
 * through the templated introduction base page.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionHyperacusis3Page : BaseIntroductionTemplatedPage<IntroductionHyperacusis3ViewModel>
    {
        public IntroductionHyperacusis3Page()
        {
            // Builds the controls declared in the XAML, so any code that touches them must run
            // after this call.
            InitializeComponent();
        }
    }
}
