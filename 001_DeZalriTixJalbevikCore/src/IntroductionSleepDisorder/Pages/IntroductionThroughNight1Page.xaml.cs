/*
 * Declares a XAML-compiled Xamarin.Forms page that takes its behaviour from the generic
 * introduction base page, typed with its own view model, and is marked for root navigation.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionThroughNight1Page : BaseIntroductionTemplatedPage<IntroductionThroughNight1ViewModel>
    {
        public IntroductionThroughNight1Page()
        {
            // Builds the controls declared in the paired XAML file, so it must run before any of
            // them are used.
            InitializeComponent();
        }
    }
}
