/*
 * Declares a page whose only code loads its XAML layout; the generic base page supplies its view
 * model type, and the attribute marks it for Root navigation.
 */
namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    using De.ZalriTix.Jalbevik.Core.Base.Pages;
    using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
    using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
    using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;

    [PageNavigation(NavigationType.Root, true)]
    public partial class RegistrationConfirmationPage : BasePage<RegistrationConfirmationViewModel>
    {
        public RegistrationConfirmationPage()
        {
            // InitializeComponent comes from the paired XAML and builds the page's controls, so
            // without it the page shows nothing.
            InitializeComponent();
        }
    }

}
