/*
 * Wires the login page's keyboard flow: completing the email entry moves focus to the password
 * entry, and completing the password entry runs the login button's command.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Login.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.ReplaceRoot, true)]
    public partial class LoginPage : BasePage<LoginViewModel>
    {
        public LoginPage()
        {
            InitializeComponent();

            NavigationPage.SetHasNavigationBar(this, false);

            EmailEntry.Completed += (sender, e) => PasswordEntry.EntryFocus();
            PasswordEntry.EntryCompleted += (sender, e) =>
            {
                // The command runs only while the button is raised, and the null-conditional call
                // makes it a no-op when no command is bound.
                if (LoginButton.IsRaised)
                {
                    LoginButton.Command?.Execute(null);
                }
            };
        }
    }
}
