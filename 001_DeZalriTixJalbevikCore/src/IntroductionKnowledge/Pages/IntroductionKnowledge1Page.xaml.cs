/*
 * Code-behind for the first knowledge introduction page, tied to its view model through the
 * generic base page's type argument.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.IntroductionKnowledge.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class IntroductionKnowledge1Page : BaseIntroductionTemplatedPage<IntroductionKnowledge1ViewModel>
    {
        public IntroductionKnowledge1Page() : base()
        {
            // Loads the page's XAML layout; it must run in the constructor before the page is
            // shown.
            InitializeComponent();
        }
    }
}
