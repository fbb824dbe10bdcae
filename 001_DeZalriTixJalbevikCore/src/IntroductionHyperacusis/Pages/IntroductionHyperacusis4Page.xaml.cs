/*
 * Code-behind for a compiled XAML introduction page, typed to IntroductionHyperacusis4ViewModel
 * through its generic base and tagged with NavigationType.Root for navigation.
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
    public partial class IntroductionHyperacusis4Page : BaseIntroductionTemplatedPage<IntroductionHyperacusis4ViewModel>
    {
        public IntroductionHyperacusis4Page()
        {
            // Builds the controls declared in the page's XAML; skipping this call would leave the
            // page without its declared content.
            InitializeComponent();
        }
    }
}
