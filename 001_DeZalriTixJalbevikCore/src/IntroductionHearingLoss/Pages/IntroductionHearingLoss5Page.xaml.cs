/*
 * Code-behind for an introduction page tagged with the Root navigation type, typed to
 * IntroductionHearingLoss5ViewModel through its templated base, that only loads its XAML.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionHearingLoss5Page : BaseIntroductionTemplatedPage<IntroductionHearingLoss5ViewModel>
    {
        public IntroductionHearingLoss5Page()
        {
            // Builds the elements declared in the page's XAML; they are unset until this runs.
            InitializeComponent();
        }
    }
}
