/*
 * Declares a Xamarin.Forms page whose layout is compiled from XAML; it is reached as a root
 * navigation page and typed to IntroductionHearingLoss3_3ViewModel through its templated
 * introduction base.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionHearingLoss3_3Page : BaseIntroductionTemplatedPage<IntroductionHearingLoss3_3ViewModel>
    {
        public IntroductionHearingLoss3_3Page()
        {
            // Builds the compiled XAML element tree; named elements stay unset until this runs.
            InitializeComponent();
        }
    }
}
