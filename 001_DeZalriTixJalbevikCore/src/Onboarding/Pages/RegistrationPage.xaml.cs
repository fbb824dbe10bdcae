/*
 * Moves keyboard focus through the registration form as each field is completed: from the email
 * field to the password field, then to the repeat field, which gives up focus when it is done.
 */
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    public partial class RegistrationPage : BasePage<RegistrationViewModel>
    {
        public RegistrationPage()
        {
            // This must run before the handlers below are attached, because it creates the named
            // entries they use.
            InitializeComponent();

            EmailEntry.Completed += (sender, args) => { PasswordEntry.EntryFocus(); };
            PasswordEntry.EntryCompleted += (sender, args) => { PasswordRepeatEntry.Focus(); };
            PasswordRepeatEntry.Completed += (sender, args) => { PasswordRepeatEntry.Unfocus(); };
        }
    }
}
