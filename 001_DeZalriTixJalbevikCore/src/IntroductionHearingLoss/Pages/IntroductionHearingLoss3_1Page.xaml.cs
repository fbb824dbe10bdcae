/*
 * Xamarin.Forms page of the hearing-loss introduction, typed to its view model through the
 * templated introduction base page, with navigation attributes marking it as a root page.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionHearingLoss3_1Page : Core.Introduction.Pages.Base.BaseIntroductionTemplatedPage<IntroductionHearingLoss3_1ViewModel>
    {
        public IntroductionHearingLoss3_1Page()
        {
            // Builds the controls declared in the page's compiled XAML; without this call none of
            // that markup would appear.
            InitializeComponent();
        }
    }
}
