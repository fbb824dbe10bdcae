/*
 * Code-behind for the consent declaration page: the page is marked with a root navigation
 * attribute, compiles its XAML, and binds through its templated base to
 * ConsentDeclarationViewModel.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages {
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ConsentDeclarationPage : BaseAnamnesisTemplatedPage<ConsentDeclarationViewModel> {
        public ConsentDeclarationPage() {
            InitializeComponent();
        }
    }
}
