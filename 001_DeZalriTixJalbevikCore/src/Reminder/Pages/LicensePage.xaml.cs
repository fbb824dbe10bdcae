/*
 * Declares a Xamarin.Forms page typed to LicenseViewModel through BasePage, marked for modal
 * navigation, with its XAML compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Reminder.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class LicensePage : BasePage<LicenseViewModel>
    {
        public LicensePage()
        {
            // Builds the controls declared in the page's XAML markup.
            InitializeComponent();
        }
    }
}
