/*
 * Xamarin.Forms code-behind for a registration page that derives from BasePage typed on
 * RegistrationViewModel and takes its navigation setup from the PageNavigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using ReactiveUI;
using System.Reactive.Disposables;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    public partial class RegistrationPage : BasePage<RegistrationViewModel>
    {
        public RegistrationPage() : base()
        {
            // The XAML-generated InitializeComponent builds the page's element tree, so named XAML
            // elements are usable only after this call.
            InitializeComponent();
        }
    }
}
