/*
 * Code-behind for a page typed by BasePage to RegistrationNoMailReceivedViewModel and tagged for
 * modal navigation; it only loads its XAML layout.
 */
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    using De.ZalriTix.Jalbevik.Core.Base.Pages;
    using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
    using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
    using ViewModels;

    [PageNavigation(NavigationType.Modal, true)]
    public partial class RegistrationNoMailReceivedPage : BasePage<RegistrationNoMailReceivedViewModel>
    {
        public RegistrationNoMailReceivedPage()
        {
            // Builds the controls declared in the paired XAML file; without this call the page
            // stays empty.
            InitializeComponent();
        }
    }
}
