/*
 * Declares a Xamarin.Forms page whose XAML is compiled at build time, marked for root-type
 * navigation, with its behaviour inherited from a generic introduction base page typed to its view
 * model.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionSleepDisorderPage : BaseIntroductionTemplatedPage<IntroductionSleepDisorderViewModel>
    {
        public IntroductionSleepDisorderPage()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // none of its markup.
            InitializeComponent();
        }
    }
}
