/*
 * Xamarin.Forms introduction page with build-time compiled XAML, typed to its view model through
 * the generic introduction base page and marked for root navigation.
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
    public partial class IntroductionHyperacusis5Page : BaseIntroductionTemplatedPage<IntroductionHyperacusis5ViewModel>
    {
        public IntroductionHyperacusis5Page() 
        {
            // Builds the controls declared in the page's XAML; skipping it leaves the page without
            // them.
            InitializeComponent();
        }
    }
}
