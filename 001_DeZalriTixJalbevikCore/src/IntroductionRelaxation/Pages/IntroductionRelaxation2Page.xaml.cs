/*
 * Declares a XAML page registered for root navigation, built on the shared introduction page
 * template and typed to its own view model.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.IntroductionRelaxation.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionRelaxation2Page : Introduction.Pages.Base.BaseIntroductionTemplatedPage<IntroductionRelaxation2ViewModel>
    {
        public IntroductionRelaxation2Page()
        {
            // Builds the controls declared in this page's XAML markup.
            InitializeComponent();
        }
    }
}
