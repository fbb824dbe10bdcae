/*
 * Code-behind for a XAML introduction page tied to IntroductionHyperacusis1ViewModel through its
 * generic base page, marked for root navigation, with its XAML compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base;
using De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.IntroductionHyperacusis.Pages;

[PageNavigation(NavigationType.Root, true)]
[XamlCompilation(XamlCompilationOptions.Compile)]
public partial class IntroductionHyperacusis1Page : BaseIntroductionTemplatedPage<IntroductionHyperacusis1ViewModel>
{
    public IntroductionHyperacusis1Page()
    {
        // Builds the page from its compiled XAML, so controls named in the markup can only be used
        // after this call.
        InitializeComponent();
    }
}
