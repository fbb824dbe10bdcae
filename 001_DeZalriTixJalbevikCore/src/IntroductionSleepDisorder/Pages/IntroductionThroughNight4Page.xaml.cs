/*
 * Code-behind for a compiled XAML page, tagged by a custom navigation attribute with the root
 * navigation type and a true flag.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionSleepDisorder.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionThroughNight4Page
    {
        public IntroductionThroughNight4Page()
        {
            // Builds the controls declared in the paired XAML.
            InitializeComponent();
        }
    }
}
