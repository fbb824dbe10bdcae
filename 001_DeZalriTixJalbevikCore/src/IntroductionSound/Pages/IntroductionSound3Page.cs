/*
 * A page bound to IntroductionSound3ViewModel through the introduction base template, marked with
 * root-type navigation.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSound.Pages
{
    [Navigation.CustomAttributes.PageNavigation(Core.Navigation.Enums.NavigationType.Root, true)]
    public partial class IntroductionSound3Page : BaseIntroductionTemplatedPage<IntroductionSound3ViewModel>
    {
        public IntroductionSound3Page()
        {
            // Builds the content declared in this partial class's markup before the page is
            // displayed.
            InitializeComponent();
        }
    }
}
