/*
 * Chooses the first screen after app start or after a login. NavigateAfterAppInitialization checks
 * in this order: a valid session, which hands over to NavigateAfterLogin; an earlier login, which
 * leads to the login screen; finished or skipped onboarding, which leads to registration; and
 * otherwise onboarding. NavigateAfterLogin gets its services from the Splat locator, loads user
 * data and makes sure a user id exists, refreshing the user info once if needed. It then walks a
 * chain of checks: a pending info popup, an unverified email, an unfinished anamnesis, and finally
 * the license, which decides between the main or introduction screen before the biometric, email
 * and app-update prompts. If no user id can be obtained, it shows an alert and does not navigate.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Helper
{
    public class InitialNavigationHelper : IInitialNavigationHelper
    {
        /// <summary>
        /// Pushes at most one page per call. When an info popup is shown instead, this method
        /// pushes no page at all.
        /// </summary>
        public async Task NavigateAfterLogin()
        {
            var infoService = Locator.Current.GetService<IInfoService>();
            var navigationService = Locator.Current.GetService<INavigationService>();
            var settingsService = Locator.Current.GetService<ISettingsService>();
            var profileService = Locator.Current.GetService<IProfileService>();
            var loginService = Locator.Current.GetService<ILoginService>();
            var reminderNotificationService = Locator.Current.GetService<IReminderNotificationService>();
            var emailService = Locator.Current.GetService<IEmailService>();
            var widgetDataService = Locator.Current.GetService<IWidgetDataService>();
            var userDialogs = Locator.Current.GetService<Acr.UserDialogs.IUserDialogs>();
            // The user-info refresh below goes through this ILoginService instance.
            var userProfileService = Locator.Current.GetService<ILoginService>();
            var textProvider = Locator.Current.GetService<ITextProvider>();
            var biometricAuthenticationService = Locator.Current.GetService<IBiometricAuthenticationService>();

            // The user data load finishes before the profile id is read below.
            await widgetDataService.LoadUserData();

            // The id is read again after the refresh below, so a null id leads to the error alert
            // only if it is still missing after the refresh.
            var userId = profileService.UserProfile.Id;

            // Refresh data, if not already done by push notification
            if (userId == null)
            {
                await userProfileService.RefreshUserInfo();
                userId = profileService.UserProfile.Id;
            }

            if (userId != null)
            {
                // These two settings updates are not awaited. Navigation goes on at once, and when
                // they finish relative to the steps that follow is not fixed.
                settingsService.SetSettingsIfNeeded().RunWithoutNotAwaitedWarning();
                settingsService.UpdateLoggedInBefore().RunWithoutNotAwaitedWarning();

                // Information Popup before navigation
                if (await infoService.HasSomethingToShow())
                {
                    // A pending popup takes priority, so the email, anamnesis and license steps
                    // are all skipped in this call.
                    await infoService.ShowInfoPopupIfNeeded();
                }
                else
                {
                    // Email confirmation
                    if (profileService.UserProfile?.EmailVerified != true)
                    {
                        // The check uses != true, so a null profile or a null EmailVerified also
                        // counts as unverified and leads to the confirmation screen.
                        await navigationService.PushAsync<RegistrationConfirmationViewModel>();
                    }
                    else
                    {
                        // Both tasks are started before either is awaited, so they run at the same
                        // time. Reading .Result after WhenAll does not block.
                        var hasAnamneseFinished = settingsService.HasAnamneseFinished();
                        var hasJalbevikStartFinished = settingsService.HasJalbevikStartFinished();
                        await Task.WhenAll(hasAnamneseFinished, hasJalbevikStartFinished);

                        if (!hasAnamneseFinished.Result)
                        {
                            // Until the anamnesis is finished, the user lands here, and the
                            // license, reminder and prompt steps are skipped.
                            await navigationService.PushAsync<GenderAndAgeViewModel>();
                        }
                        else
                        {
                            var paymentService = Locator.Current.GetService<IPaymentService>();

                            var license = await paymentService.GetLicense();
                            // Only Expert and HealthCareProfessional count as a full license. If
                            // GetLicense returns null, license?.Type is null, both comparisons are
                            // false, and the user goes to the introduction overview.
                            var hasFullLicense = license?.Type == LicenseType.Expert || license?.Type == LicenseType.HealthCareProfessional;
                            if (hasFullLicense)
                            {
                                // The reminder checks run only after the main page has been
                                // pushed, and they receive the license that was just fetched.
                                await navigationService.PushAsync<TabbedMainViewModel>();
                                await reminderNotificationService.CheckReminderStatesAndOpenIfNeeded(license);
                                await reminderNotificationService.SetAllLocalNotifications();
                            }
                            else
                            {
                                await navigationService.PushAsync<IntroductionExerciseOverviewViewModel>();
                            }

                            //Start Biometric Authentication to Ask for permission
                            await biometricAuthenticationService.AskForBiometricAuthentication();

                            // Check to send mail
                            await emailService.CheckScheduledStates();
                            // The scheduled-state check above runs for every license, but the help
                            // email is sent only with a full license.
                            if (hasFullLicense)
                            {
                                await emailService.SendJalbevikHelpEmail();
                            }

                            // The update prompt comes last, after the biometric and email steps,
                            // for both license outcomes.
                            await Locator.Current.GetService<IAppVersionService>().AskForAppUpdate();
                        }
                    }
                }
            }
            else
            {
                // Can't load user data
                await userDialogs.AlertAsync(
                           new Acr.UserDialogs.AlertConfig
                           {
                               Title = textProvider.GetText("LoginNoServerConnectionTitle"),
                               Message = textProvider.GetText("LoginLoadingDataFailedText"),
                               OkText = textProvider.GetText("SharedOkText"),
                           });
            }
        }

        /// <summary>
        /// When skipOnborading is true, a user who has neither logged in before nor finished
        /// onboarding is sent to registration instead of onboarding.
        /// </summary>
        public async Task NavigateAfterAppInitialization(bool skipOnborading = false)
        {
            // Get ViewModels
            var userProfileService = Locator.Current.GetService<ILoginService>();
            var navigationService = Locator.Current.GetService<INavigationService>();
            var settingsService = Locator.Current.GetService<ISettingsService>();

            // Both conditions must hold. An initialized service with an invalid session falls
            // through to the settings checks below.
            if (userProfileService.IsInitialized && userProfileService.UserSessionValid)
            {
                await NavigateAfterLogin();
            }
            else if (settingsService.HasLoggedInBefore())
            {
                // The login page replaces the navigation root, unlike the other pushes here, which
                // use the default configuration.
                await navigationService.PushAsync<Login.ViewModels.LoginViewModel>(new PushConfiguration(NavigationType.ReplaceRoot));
                return;
            }
            else if (settingsService.HasOnboardingFinished() || skipOnborading)
            {
                // Reached when the user has never logged in but onboarding is finished or skipped.
                await navigationService.PushAsync<RegistrationViewModel>();
            }
            else
            {
                // Reached when the user has no valid session, has never logged in, and has neither
                // finished nor skipped onboarding.
                await navigationService.PushAsync<OnboardingViewModel>();
            }
        }
    }
}
