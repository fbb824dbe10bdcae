/*
 * Holds fixed string ids for pages and controls of the initialization, onboarding, login and
 * registration screens.
 */
namespace De.ZalriTix.Jalbevik.Core.Utils
{
    public static class TestIds
    {
        /// <summary>
        /// Each value is lowercase snake case naming a screen and then a control, as in
        /// login_email_entry.
        /// </summary>
        public static string InitializationPage = "initialization_page";
        public static string OnboardingPage = "onboarding_page";
        public static string OnboardingSkipLabel = "onboarding_skip_label";
        public static string LoginPage = "login_page";
        public static string LoginEmailEntry = "login_email_entry";
        public static string LoginPasswordEntry = "login_password_entry";
        public static string LoginLoginButton = "login_login_button";
        public static string RegistrationPage = "registration_page";
        public static string RegistrationLoginButton = "registration_login_button";
    }
}
