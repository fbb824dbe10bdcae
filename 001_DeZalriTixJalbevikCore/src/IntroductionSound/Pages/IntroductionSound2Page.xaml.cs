/*
 * Code-behind for a Xamarin.Forms page whose layout comes from its compiled XAML, tied by its
 * generic base class to IntroductionSound2ViewModel and marked for root navigation.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionSound;
using De.ZalriTix.Jalbevik.Core.IntroductionSound.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSound.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionSound2Page : De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base.BaseIntroductionTemplatedPage<IntroductionSound2ViewModel>
    {
        public IntroductionSound2Page()
        {
            // Builds the controls declared in the paired XAML; without this call the page shows
            // none of its markup-defined content.
            InitializeComponent();
        }
    }
}
