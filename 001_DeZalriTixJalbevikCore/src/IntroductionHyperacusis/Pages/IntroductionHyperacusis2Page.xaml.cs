/*
 * Defines a XAML-backed page whose view model type is fixed through the generic base class, and
 * tags it for root-type navigation.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionHyperacusis2Page : BaseIntroductionTemplatedPage<IntroductionHyperacusis2ViewModel>
    {
        public IntroductionHyperacusis2Page()
        {
            // Loads the page's XAML markup, so any elements it declares exist only after this call
            // returns.
            InitializeComponent();
        }
    }
}
