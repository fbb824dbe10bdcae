/*
 * Declares an introduction page, marked for root navigation, whose view model
 * IntroductionCMD3ViewModel is bound through the templated base page.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionCMD3Page : Introduction.Pages.Base.BaseIntroductionTemplatedPage<ViewModels.IntroductionCMD3ViewModel>
    {
        public IntroductionCMD3Page()
        {
            // InitializeComponent builds the compiled XAML elements, so code using named elements
            // must come after it.
            InitializeComponent();            
        }
    }
}
