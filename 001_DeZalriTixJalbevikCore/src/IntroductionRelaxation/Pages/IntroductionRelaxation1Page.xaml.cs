/*
 * Code-behind for a relaxation introduction page, marked by its attribute for root navigation and
 * typed on its view model through the generic base page.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionRelaxation1Page : BaseIntroductionTemplatedPage<IntroductionRelaxation1ViewModel>
    {
        public IntroductionRelaxation1Page()
        {
            // Builds the controls declared in the page's XAML, which are not available before this
            // call.
            InitializeComponent();
        }
    }
}
