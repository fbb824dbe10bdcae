/*
 * Page for the profile-details view model, built on BasePage and marked by its PageNavigation
 * attribute for modal navigation; the constructor only loads the compiled XAML through
 * InitializeComponent.
 */
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyProfileDetailsPage : BasePage<MyProfileDetailsViewModel>
    {
        public MyProfileDetailsPage()
        {
            InitializeComponent();
        }
    }
}
