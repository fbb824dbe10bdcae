/*
 * Code-behind for a XAML page whose view model type is set by its generic base class, tagged with
 * a root navigation attribute.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Navigation;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHearingLoss.Pages;

[PageNavigation(NavigationType.Root, true)]
public partial class IntroductionHearingLoss4Page : BaseIntroductionTemplatedPage<IntroductionHearingLoss4ViewModel>
{
    #region Constructor

    public IntroductionHearingLoss4Page()
    {
        // Loads the page's XAML markup and builds its controls, so it must run in the constructor
        // before the page is shown.
        this.InitializeComponent();
    }

    #endregion
}
