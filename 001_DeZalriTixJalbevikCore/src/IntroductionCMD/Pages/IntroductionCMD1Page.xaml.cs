/*
 * Code-behind for a page whose XAML is compiled at build time and which carries root navigation
 * metadata; construction only builds its layout.
 */
using De.ZalriTix.Jalbevik.Core.IntroductionCMD.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionCMD.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class IntroductionCMD1Page
    {
        public IntroductionCMD1Page() : base()
        {
            // Builds the elements declared in the XAML, so named elements are usable only after
            // this call.
            InitializeComponent();
        }
    }
}
