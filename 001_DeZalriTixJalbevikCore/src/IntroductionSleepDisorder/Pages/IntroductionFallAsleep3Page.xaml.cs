/*
 * A XAML-backed introduction page whose generic base ties it to IntroductionFallAsleep3ViewModel,
 * with the PageNavigation attribute requesting root navigation.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionFallAsleep3Page : BaseIntroductionTemplatedPage<IntroductionFallAsleep3ViewModel>
    {
        public IntroductionFallAsleep3Page()
        {
            // Loads this partial class's XAML markup; without it the controls declared in XAML are
            // never created.
            InitializeComponent();
        }
    }
}
