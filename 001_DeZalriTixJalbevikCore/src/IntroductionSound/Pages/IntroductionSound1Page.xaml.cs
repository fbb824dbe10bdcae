/*
 * Code-behind for an introduction page with compiled XAML, declared for root-type navigation,
 * whose behaviour comes from the generic introduction base page bound to its view model.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSound.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)] 
    public partial class IntroductionSound1Page : BaseIntroductionTemplatedPage<IntroductionSound1ViewModel>
    {
        public IntroductionSound1Page()
        {
            // Loads the page's XAML markup, so any code using its named elements must come after
            // this call.
            InitializeComponent();
        }
    }
}
