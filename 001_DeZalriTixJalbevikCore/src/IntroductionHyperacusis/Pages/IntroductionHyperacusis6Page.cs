/*
 * Declares a Xamarin.Forms page for one hyperacusis introduction step, tied to its view model type
 * through the generic base class and marked with the Root navigation type.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionHyperacusis6Page : BaseIntroductionTemplatedPage<IntroductionHyperacusis6ViewModel>
    {
        public IntroductionHyperacusis6Page()
        {
            // Builds the controls from this page's compiled XAML, so named elements exist only
            // after this call.
            InitializeComponent();
        }
    }
}
