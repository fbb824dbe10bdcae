/*
 * Drives the app that AppHost starts in this process. Each step sets a view model property, runs a
 * command or answers a dialog on the host's main thread, then waits until a page, popup or printed
 * line shows the result, and checks it through services resolved from Splat's Locator. The
 * constructor starts the app logged out and past its initialization page. Dispose lets the last
 * navigation settle, stops the host and requires an empty crash list. The helpers Register,
 * RegisterConfirmed and FillAnamnesis each stop on a known view model, so a test can continue from
 * the page the previous helper left.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reactive;
using System.Reactive.Threading.Tasks;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Constants;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Initialization.Pages;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Login.Helper;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.Pages;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using De.Zalritix.Jalbevik.Identity.Client.Clients;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.Zalritix.Jalbevik.Settings.Client.Services;
using Jalbevik.Host;
using Plugin.Fingerprint;
using Plugin.Fingerprint.Abstractions;
using ReactiveUI;
using Rg.Plugins.Popup.Services;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xunit;

namespace Jalbevik.Tests
{
    /// <summary>
    /// The start and the account, from the host's start against the server stand-in. The app
    /// keeps its data and services for the process, so each test brings it to the state it needs
    /// through the app's own screens and services.
    /// </summary>
    public class StartAndAccountTests : IDisposable
    {
        /// <summary>
        /// Every account made here gets this password, and the login and settings steps type it
        /// back.
        /// </summary>
        private const string Password = "Secret123!";
        /// <summary>
        /// The time limit for each Until and for the navigation that Dispose waits on.
        /// </summary>
        private static readonly TimeSpan Wait = TimeSpan.FromSeconds(60);
        private readonly AppHost _host;

        public StartAndAccountTests()
        {
            // Reading TestServer.Url runs TestServer's static initialization before the app
            // starts.
            _ = TestServer.Url;
            // Logging out first keeps a session from an earlier test from leading the start
            // through other pages.
            _host = TestUser.StartLoggedOut();
            // On a timeout the message holds everything the host printed, so the step where the
            // start stopped can be seen.
            Assert.True(_host.WaitUntil(() => !(_host.CurrentPage is InitializationPage), TimeSpan.FromSeconds(120)), string.Join("\n", _host.Output));
        }

        /// <summary>
        /// Lets the last navigation finish (an empty push waits for it) before the phone stops,
        /// so the next start does not wait on a navigation that never ends; nothing may have
        /// crashed the app.
        /// </summary>
        public void Dispose()
        {
            // Pushing an empty list of pages returns a task that ends only after the navigation in
            // progress has finished. Wait gives up after the limit rather than hang the run.
            _host.OnMainThread<Task>(() => Service<INavigationService>().PushStackAsync(new List<PushStackConfiguration>())).Wait(Wait);
            _host.Dispose();
            // The crashes are checked after Dispose, so a crash while the app shuts down also
            // fails the test.
            Assert.Empty(_host.Crashes);
        }

        #region helpers

        /// <summary>
        /// Waits until the condition holds on the main thread; on failure shows what was printed.
        /// </summary>
        private void Until(Func<bool> condition, string what = null)
            => Assert.True(_host.WaitUntil(condition, Wait), $"{what} on {_host.CurrentPage?.GetType().Name}\n" + string.Join("\n", _host.Output));

        /// <summary>
        /// Resolves from Splat's Locator, which the started app fills. It gives null for a type
        /// that is not registered.
        /// </summary>
        private static T Service<T>() => Locator.Current.GetService<T>();

        /// <summary>
        /// Expected dialog texts are looked up the same way the app looks them up, so the tests
        /// follow the app's resource texts.
        /// </summary>
        private static string Text(string key) => Service<ITextProvider>().GetText(key);

        /// <summary>
        /// A fresh Guid gives each registration an address that the server has not seen before.
        /// </summary>
        private static string NewEmail() => $"user{Guid.NewGuid():N}@example.org";

        /// <summary>
        /// Returns whatever view model the current page holds once its type matches. The caller
        /// must already have started the navigation to that page.
        /// </summary>
        private TViewModel ViewModel<TViewModel>() where TViewModel : class
        {
            Until(() => _host.CurrentPage?.BindingContext is TViewModel, typeof(TViewModel).Name);
            // The binding context is read on the main thread, where the app sets it.
            return (TViewModel)_host.OnMainThread(() => _host.CurrentPage.BindingContext);
        }

        /// <summary>
        /// Starts the navigation and returns without waiting for it. The following ViewModel call
        /// does the waiting.
        /// </summary>
        private void Push<TViewModel>() where TViewModel : De.ZalriTix.Jalbevik.Core.Base.ViewModels.BaseViewModel
            => _host.OnMainThread(() => Service<INavigationService>().PushAsync<TViewModel>());

        /// <summary>
        /// Starts the command and returns at once. Any asynchronous work it begins is not awaited,
        /// so the caller waits on its visible effect instead.
        /// </summary>
        private void Execute(ICommand command, object parameter = null) => _host.OnMainThread(() => command.Execute(parameter));

        /// <summary>
        /// Starts the command as a tap would; the task ends when the command has run.
        /// </summary>
        private Task Run(ICommand command) => _host.OnMainThread<Task>(() => ((ReactiveCommand<Unit, Unit>)command).Execute().ToTask());

        private void Done(Task task)
        {
            Until(() => task.IsCompleted, "the command to end");
            // GetResult rethrows an exception from the command, so a failed command fails the test
            // instead of being lost.
            task.GetAwaiter().GetResult();
        }

        /// <summary>
        /// Waits for the dialog, checks its message or title holds the text, and taps the answer.
        /// </summary>
        private void Answer(string expected, string reply)
        {
            // The dialog is taken as shown when it is pending. Its message and title are joined,
            // so the expected text may be in either one.
            Until(() => _host.PendingDialog != null, expected);
            var dialog = _host.PendingDialog;
            Assert.Contains(expected, dialog.Message + dialog.Title);
            _host.Answer(reply);
        }

        /// <summary>
        /// The link of the last confirmation e-mail the server printed for the address.
        /// </summary>
        private string ConfirmationLink(string email) => _host.Output
            .Select(x => Regex.Match(x, $@"confirmation e-mail to {Regex.Escape(email)}: (\S+)"))
            .Last(x => x.Success).Groups[1].Value;

        /// <summary>
        /// Taps register; data of an earlier user on this phone is replaced only when the user
        /// agrees, and the user does.
        /// </summary>
        private void Submit(RegistrationViewModel registration)
        {
            // Run is used here rather than Execute, so it can be seen whether the command ended
            // without any dialog.
            var registering = Run(registration.RegisterCommand);
            Until(() => _host.PendingDialog != null || registering.IsCompleted);
            // Only the data-replacement dialog is answered here. Any other dialog, such as an
            // error, stays pending for the caller, as at the unknown-error answer further down.
            if (_host.PendingDialog?.Title == Text("RegisterDeleteDataTitle"))
            {
                Answer(Text("RegisterDeleteDataTitle"), Text("RegisterDeleteDataConfirm"));
            }

            Done(registering);
        }

        /// <summary>
        /// Leaves the app logged out, then registers a new account through the registration
        /// screen; ends on the confirmation screen.
        /// </summary>
        private string Register()
        {
            // Logging out first makes the registration the start of a new session, whatever the
            // previous test left behind.
            _host.OnMainThread(() => Service<ILoginService>().Logout());
            Push<RegistrationViewModel>();
            var email = NewEmail();
            var registration = ViewModel<RegistrationViewModel>();
            _host.OnMainThread(() =>
            {
                registration.Username = email;
                // The password and its repetition must match for the form to pass.
                registration.Password = registration.MyAccountRepeatNewPasswd = Password;
                // Runs once each on a new registration form to tick the terms and the consent.
                registration.AGBsCheckBoxCommand.Execute(null);
                registration.ConsentDeclarationCheckBoxCommand.Execute(null);
            });
            Submit(registration);
            // Waits until the confirmation screen is shown, which means the server accepted the
            // account.
            ViewModel<RegistrationConfirmationViewModel>();
            return email;
        }

        /// <summary>
        /// A new account with its e-mail address confirmed; ends on the first anamnesis screen.
        /// </summary>
        private string RegisterConfirmed()
        {
            var email = Register();
            // Opening the link that the host printed confirms the address on the server.
            // EnsureSuccessStatusCode throws if the response is not a success.
            new HttpClient().GetAsync(ConfirmationLink(email)).Result.EnsureSuccessStatusCode();
            // After the server has confirmed the address, this command leads the app on to the
            // first anamnesis screen.
            Execute(ViewModel<RegistrationConfirmationViewModel>().AlreadyConfirmedAccountCommand);
            ViewModel<GenderAndAgeViewModel>();
            return email;
        }

        /// <summary>
        /// Answers the anamnesis screens from gender and age to the finish; ends on the
        /// introduction overview (no licence).
        /// </summary>
        private void FillAnamnesis()
        {
            var genderAndAge = ViewModel<GenderAndAgeViewModel>();
            // Model is filled after the page is shown, so it is waited for before it is written
            // to.
            Until(() => genderAndAge.Model != null);
            _host.OnMainThread(() =>
            {
                genderAndAge.Model.Gender = Gender.Female;
                genderAndAge.Model.Birthday = new DateTime(1980, 5, 1);
            });
            // Continuing is allowed only once gender and birthday are both set.
            Until(() => genderAndAge.CanContinue);
            Done(Run(genderAndAge.NextCommand));
            Done(Run(ViewModel<ConsentDeclarationViewModel>().NextCommand));

            var startDate = ViewModel<TinnitusStartDateViewModel>();
            Execute(startDate.OpenDatePickerCommand);
            // Opening the date picker shows a dialog whose title or message contains "Date". The
            // reply is the date as text, which later reads back as TinnitusSince.
            Answer("Date", "2020-03-01");
            Done(Run(startDate.NextCommand));

            var kind = ViewModel<TinnitusKindViewModel>();
            // Exactly one kind and one symptom are selected, so the saved flags hold just those
            // values. The anamnesis test asserts this.
            _host.OnMainThread(() => kind.Items.First(x => x.Kind == Kind.Pfeifen).IsSelected = true);
            Done(Run(kind.NextCommand));
            var description = ViewModel<TinnitusDescriptionViewModel>();
            _host.OnMainThread(() => description.Items.First().Value = 0.2);
            Done(Run(description.NextCommand));
            var symptoms = ViewModel<TinnitusSymptomsViewModel>();
            _host.OnMainThread(() => symptoms.Items.First(x => x.Symptom == Symptom.Kiefergelenksprobleme).IsSelected = true);
            Done(Run(symptoms.NextCommand));
            var burden = ViewModel<TinnitusBurdenViewModel>();
            // This burden is checked after saving and again after a fresh login.
            _host.OnMainThread(() => burden.Model.BurdenValue = 0.6);
            Done(Run(burden.NextCommand));
            Done(Run(ViewModel<TinnitusFinishViewModel>().NextCommand));
            // Without a licence the anamnesis finishes on the introduction overview.
            ViewModel<IntroductionExerciseOverviewViewModel>();
        }

        private MyAccountOverviewViewModel OpenMyAccount()
        {
            // My Account is pushed over whatever page is current, so every test that uses it
            // returns to the overview after closing a sub-page.
            Push<MyAccountOverviewViewModel>();
            return ViewModel<MyAccountOverviewViewModel>();
        }

        /// <summary>
        /// Types the address and password on the login screen and taps log in.
        /// </summary>
        private LoginViewModel LogIn(string email, string password)
        {
            // ReplaceRoot puts the login screen in place of the navigation root, so the login
            // starts from a clean stack whatever page was open.
            _host.OnMainThread(() => Service<INavigationService>().PushAsync<LoginViewModel>(new PushConfiguration(NavigationType.ReplaceRoot)));
            var login = ViewModel<LoginViewModel>();
            _host.OnMainThread(() =>
            {
                login.Username = email;
                login.Password = password;
                login.LoginCommand.Execute(null);
            });
            // The view model is returned so the caller can inspect its state after the attempt,
            // for example IsPasswordValid.
            return login;
        }

        /// <summary>
        /// Taps the link that shows the text in a label of the page, as a finger on it would.
        /// </summary>
        private void TapLink(string text) => _host.OnMainThread(() =>
        {
            // Exactly one label on the page may hold a span with this text. Single throws if none
            // does, or if two do.
            var label = Descendants(_host.CurrentPage).OfType<MultiHighlightLabel>().Single(x => x.FormattedText?.Spans.Any(s => s.Text == text) == true);
            // The span's own tap recognizer is fired with the label as sender, the way a tap on
            // that part of the text is delivered.
            label.FormattedText.Spans.Single(x => x.Text == text).GestureRecognizers.OfType<TapGestureRecognizer>().Single().SendTapped(label);
        });

        /// <summary>
        /// Lists the element first and then its logical children in depth order. Both the link
        /// search and the form filling use this order.
        /// </summary>
        private static IEnumerable<Element> Descendants(Element element) => element.LogicalChildren.SelectMany(Descendants).Prepend(element);

        private T Popup<T>() where T : class
        {
            // Only the popup on top of the stack counts. It is read again on the main thread once
            // its binding context has the expected type.
            Until(() => PopupNavigation.Instance.PopupStack.LastOrDefault()?.BindingContext is T, typeof(T).Name);
            return (T)_host.OnMainThread(() => PopupNavigation.Instance.PopupStack.Last().BindingContext);
        }

        #endregion

        [Fact]
        public void TheStartLoadsTheAppDataSeedsTheDatabaseAndConnectsTheClients()
        {
            var persistence = Service<IPersistenceService>();
            // These counts are what the start's seeding must have stored in the database.
            Assert.Equal(31, persistence.Relaxation.GetCount());
            Assert.Equal(10, persistence.Meditation.GetCount());
            Assert.Equal(19, persistence.Sound.GetCount());
            Assert.Equal(5, persistence.Knowledge.GetCount());
            Assert.Equal(5, persistence.Level.GetCount());
            // The sound files must have been copied into the app data folder during the start.
            Assert.True(File.Exists(Path.Combine(FileSystem.AppDataDirectory, "Resources", "Sounds", "M01.mp3")));
            Assert.True(Service<IInitializationService>().IsInitialized, string.Join("\n", _host.Output));
            // Which of the three pages is shown depends on whether the onboarding was already seen
            // and whether someone has logged in before, so any of them is accepted.
            Assert.True(_host.OnMainThread(() => _host.CurrentPage is OnboardingPage || _host.CurrentPage is RegistrationPage || _host.CurrentPage is LoginPage), string.Join("\n", _host.Output));
        }

        [Fact]
        public void OnboardingShowsTheSlidesThenTheRegistration()
        {
            Push<OnboardingViewModel>();
            var onboarding = ViewModel<OnboardingViewModel>();
            // There are four slides. The first three move on with the view model's own
            // NextCommand, and the last one carries a different command.
            Assert.Equal(4, onboarding.Items.Count);
            Assert.All(onboarding.Items.Take(3), x => Assert.Same(onboarding.NextCommand, x.Command));

            // The last slide's command leaves the onboarding. The assertions below check that it
            // opens the registration and that the settings then record the onboarding as finished.
            Execute(onboarding.Items.Last().Command);

            ViewModel<RegistrationViewModel>();
            Until(() => Service<ISettingsService>().HasOnboardingFinished());
        }

        [Fact]
        public void TheRegistrationLinksOpenTheTermsAndThePrivacyPolicy()
        {
            Push<RegistrationViewModel>();
            // The tuples pair each link's text key with a heading that the opened document's HTML
            // must contain.
            foreach (var (link, heading) in new[] { ("MyAccountTermsOfConditionsTitel", "Allgemeine Geschäftsbedingungen"), ("RegisterPrivacyPolicy", "Datenschutzerklärung") })
            {
                // Waiting for the registration view model at the start of each pass also waits
                // until CloseCommand of the previous pass has brought the registration page back.
                ViewModel<RegistrationViewModel>();
                TapLink(Text(link));
                var document = ViewModel<TextInWebviewViewModel>();
                Assert.Contains(heading, ((HtmlWebViewSource)document.WebSource).Html);
                Execute(document.CloseCommand);
            }
        }

        [Fact]
        public void RegistrationRefusesMistakesThenConfirmsTheAddress()
        {
            // This first account's address is kept, so it can later be offered again as an address
            // that is already taken.
            var takenEmail = Register();
            // Leaving the confirmation screen for the login must not log anyone in.
            Execute(ViewModel<RegistrationConfirmationViewModel>().BackToLoginCommand);
            ViewModel<LoginViewModel>();
            Assert.False(Service<ILoginService>().UserIsLoggedin);
            Push<RegistrationViewModel>();
            var registration = ViewModel<RegistrationViewModel>();
            _host.OnMainThread(() =>
            {
                registration.Password = registration.MyAccountRepeatNewPasswd = Password;
                registration.AGBsCheckBoxCommand.Execute(null);
                registration.ConsentDeclarationCheckBoxCommand.Execute(null);
            });
            // No address has been typed, so the submission ends in the unknown-error dialog.
            // Submit leaves that dialog pending for the Answer that follows.
            Submit(registration);
            Answer(Text("LoginUnknownErrorText"), Text("SharedOkayText"));

            _host.OnMainThread(() =>
            {
                registration.Username = NewEmail();
                registration.Password = registration.MyAccountRepeatNewPasswd = "weak";
            });
            // A new address with a weak password must be refused on the form, leaving
            // IsPasswordValid false.
            Submit(registration);
            Assert.False(registration.IsPasswordValid);
            _host.OnMainThread(() =>
            {
                registration.Username = takenEmail;
                registration.Password = registration.MyAccountRepeatNewPasswd = Password;
            });
            // A valid password with the taken address must be refused as well. The page stays on
            // the registration.
            Submit(registration);
            Assert.False(registration.IsEmailValid);
            Assert.IsType<RegistrationPage>(_host.CurrentPage);

            var email = Register();
            // The resend is reached from the confirmation screen through the page for a missing
            // e-mail.
            Execute(ViewModel<RegistrationConfirmationViewModel>().NoMailReceivedCommand);
            Execute(ViewModel<RegistrationNoMailReceivedViewModel>().ResendMailCommand);
            // The register step prints one confirmation line for the address and the resend prints
            // a second, so the count must reach 2.
            Until(() => _host.Output.Count(x => x.Contains($"confirmation e-mail to {email}")) == 2);

            // ConfirmationLink takes the last printed link, which is the one from the resend.
            new HttpClient().GetAsync(ConfirmationLink(email)).Result.EnsureSuccessStatusCode();
            Execute(ViewModel<RegistrationConfirmationViewModel>().AlreadyConfirmedAccountCommand);
            ViewModel<GenderAndAgeViewModel>();
        }

        /// <summary>
        /// Typed and tapped on the registration page: register sends nothing while the terms and
        /// the consent are unticked, and registers once they are ticked.
        /// </summary>
        [Fact]
        public void TheRegisterButtonSendsOnlyACompleteForm()
        {
            // Logging out makes sure that the register button, once it works, starts a new
            // registration.
            _host.OnMainThread(() => Service<ILoginService>().Logout());
            Push<RegistrationViewModel>();
            ViewModel<RegistrationViewModel>();
            var page = _host.CurrentPage;
            var email = NewEmail();
            // Only the controls themselves are used from here on: the inputs, the tick images and
            // the button. No view model is touched.
            var register = _host.OnMainThread(() => page.Descendants().OfType<FloatingButton>().Single());
            _host.OnMainThread(() =>
            {
                // The inputs are taken in logical-tree order: the address, then the password and
                // its repetition.
                var inputs = page.Descendants().OfType<InputView>().ToList();
                inputs[0].Text = email;
                inputs[1].Text = inputs[2].Text = Password;
                ((IButtonController)register).SendClicked();
            });
            // For two seconds neither a dialog nor a page change may follow, which shows the click
            // was refused.
            Assert.False(_host.WaitUntil(() => _host.PendingDialog != null || _host.CurrentPage != page, TimeSpan.FromSeconds(2)));
            // The server still reports the address as available, so nothing was sent for it.
            Assert.True(new IdentityClient().CheckEmailIsAvailable(email).Result.IsAvailible);

            _host.OnMainThread(() =>
            {
                // The first two images that carry a gesture recognizer are tapped as the terms box
                // and the consent box. Each one's first recognizer is fired.
                foreach (var box in page.Descendants().OfType<Image>().Where(x => x.GestureRecognizers.Any()).Take(2))
                {
                    ((TapGestureRecognizer)box.GestureRecognizers[0]).SendTapped(box);
                }

                ((IButtonController)register).SendClicked();
            });
            Until(() => _host.PendingDialog != null || _host.CurrentPage != page);
            // A dialog appears here only when an earlier user's data is on the phone, and the user
            // agrees to replace it.
            if (_host.PendingDialog != null)
            {
                Answer(Text("RegisterDeleteDataTitle"), Text("RegisterDeleteDataConfirm"));
            }

            ViewModel<RegistrationConfirmationViewModel>();
            // A printed confirmation link for this address shows that the registration reached the
            // server.
            Assert.NotEmpty(ConfirmationLink(email));
        }

        [Fact]
        public void LoginRefusesAWrongPasswordAsksBeforeReplacingAnotherUsersDataAndTakesAFinger()
        {
            // Two confirmed accounts are made in turn, so the second user's data is the data now
            // on the phone.
            var first = RegisterConfirmed();
            var second = RegisterConfirmed();
            _host.OnMainThread(() => Service<ILoginService>().Logout());

            // A wrong password for the second user gives the wrong-credentials dialog and marks
            // the password as invalid.
            var login = LogIn(second, "Wrong123!");
            Answer(Text("LoginWrongEmaiOrPasswordHeadline"), Text("SharedOkText"));
            Until(() => !login.IsPasswordValid);

            // Logging in as the first user must first ask about replacing the second user's data.
            // Cancelling leaves nobody logged in.
            LogIn(first, Password);
            Answer(Text("LoginDeleteDataText"), Text("LoginDeleteDataCancel"));
            Until(() => !Service<ILoginService>().UserIsLoggedin);

            // Forgot password hands a page to the browser, which the host prints as a "[Device]
            // Browser" line.
            Execute(login.ForgotPasswordCommand);
            Until(() => _host.Output.Any(x => x.StartsWith("[Device] Browser") && x.Contains("ForgotPassword")));

            // The phone's data already belongs to the second user, so this login goes on to the
            // anamnesis without a question.
            LogIn(second, Password);
            ViewModel<GenderAndAgeViewModel>();
            try
            {
                // Enrolling a test sensor that matches and activating the setting makes the login
                // screen take the finger. Returning to the login as root then leads straight back
                // to the anamnesis, and the host prints a matched fingerprint line.
                CrossFingerprint.EnrolSensorForTests(AuthenticationType.Fingerprint, true);
                _host.OnMainThread(() => Service<IBiometricAuthenticationService>().Initialize());
                Service<ISettingsService>().SetFingerprintActiv(true);
                _host.OnMainThread(() => Service<INavigationService>().PushAsync<LoginViewModel>(new PushConfiguration(NavigationType.ReplaceRoot)));
                ViewModel<GenderAndAgeViewModel>();
                Assert.Contains(_host.Output, x => x.StartsWith("[Device] Fingerprint") && x.EndsWith("matched"));
            }
            finally
            {
                // The sensor and the setting are reset even after a failure, because the app's
                // services live on into the next test.
                CrossFingerprint.EnrolSensorForTests(AuthenticationType.None, false);
                _host.OnMainThread(() => Service<IBiometricAuthenticationService>().Initialize());
                Service<ISettingsService>().SetFingerprintActiv(false);
            }
        }

        [Fact]
        public void TheAnamnesisIsSavedLocallyAndOnTheServerAndWithoutLicenceTheIntroductionOpens()
        {
            RegisterConfirmed();
            FillAnamnesis();

            // The anamnesis is read through the app's own service, on the main thread.
            var anamnesis = _host.OnMainThread(() => Service<IAnamnesisService>().LoadFirstOrDefaultAsync());
            // The date typed into the picker must come back as the start day. The birthday from
            // the first screen is stored in the profile instead.
            Assert.Equal(new DateTime(2020, 3, 1), anamnesis.TinnitusSince.Date);
            Assert.Equal(Kind.Pfeifen, anamnesis.Kinds);
            Assert.Equal(Symptom.Kiefergelenksprobleme, anamnesis.Symptoms);
            Assert.Equal(0.6, anamnesis.BurdenValue);
            Assert.Equal(new DateTime(1980, 5, 1), Service<IProfileService>().UserProfile.Birthday?.Date);
            Assert.NotNull(_host.OnMainThread(() => Service<IUserSettingsService>().GetUserSetting(AppConstants.SettingConstants.HasAnamneseFinishedSettingsKey)));
            // An empty cache table means that the queued anamnesis uploads have gone to the
            // server.
            Until(() => Service<IPersistenceService>().Cache.GetCount() == 0, "the anamnesis to reach the server");
            // No licence was bought, so the payment service must report none.
            Assert.Equal(LicenseType.None, _host.OnMainThread(() => Service<IPaymentService>().GetLicense(false)).Type);
        }

        [Fact]
        public void MyAccountShowsAndEditsTheProfileShowsTheAnamnesisHelpLegalTextsAndConsentsAndExportsTheInteropFiles()
        {
            RegisterConfirmed();
            FillAnamnesis();
            var account = OpenMyAccount();

            Execute(account.Profile.OnClickedCommand);
            var profile = ViewModel<MyProfileDetailsViewModel>();
            // MainOptionCommand runs once before the name is set and once after. Only after the
            // second run is the new first name expected in the profile service.
            Done(Run(profile.MainOptionCommand));
            _host.OnMainThread(() => profile.Name = "Anna");
            Done(Run(profile.MainOptionCommand));
            Assert.Equal("Anna", Service<IProfileService>().UserProfile.Firstname);
            Execute(profile.ClosePressedCommand);

            Execute(ViewModel<MyAccountOverviewViewModel>().MyAnamnesis.OnClickedCommand);
            var myAnamnesis = ViewModel<MyAnamnesisViewModel>();
            // The start day typed during the anamnesis is shown as day.month.year text.
            Until(() => myAnamnesis.TinnitusSince == "01.03.2020");
            Execute(myAnamnesis.CloseCommand);

            Execute(ViewModel<MyAccountOverviewViewModel>().Help.OnClickedCommand);
            Execute(ViewModel<HelpViewModel>().DiscardCommand);

            Execute(ViewModel<MyAccountOverviewViewModel>().AGB.OnClickedCommand);
            var terms = ViewModel<TextInWebviewViewModel>();
            Assert.Contains("Allgemeine Geschäftsbedingungen", ((HtmlWebViewSource)terms.WebSource).Html);
            Execute(terms.CloseCommand);

            Execute(ViewModel<MyAccountOverviewViewModel>().ConsentDeclaration2.OnClickedCommand);
            var consent = ViewModel<TextInWebviewWithActionViewModel>();
            Assert.Contains("Einwilligungserklärung Teil 2", ((HtmlWebViewSource)consent.WebSource).Html);
            // Revoking the consent asks first. Aborting must leave the user logged in.
            Execute(consent.RevocationCommand);
            Answer(Text("MyAccountRevocationPopUpText"), Text("SharedAbort"));
            Assert.True(Service<ILoginService>().UserIsLoggedin);
            Execute(consent.CloseCommand);

            // The same export dialog is answered once with each button. Each answer must lead to a
            // shared file with the matching extension.
            foreach (var (button, extension) in new[] { ("MyAccountInteropButtonHuman", ".pdf"), ("MyAccountInteropButtonMaschine", ".xml") })
            {
                Execute(ViewModel<MyAccountOverviewViewModel>().GeneratePdf.OnClickedCommand);
                Answer(Text("MyAccountInteropFile"), Text(button));
                Until(() => _host.Output.Any(x => x.StartsWith("[Device] Share") && x.Contains(extension)), extension);
            }

            var xml = new System.Xml.XmlDocument();
            // Single requires exactly one XML file in the cache folder. Its root element must be a
            // Bundle.
            xml.Load(Directory.GetFiles(FileSystem.CacheDirectory, "*.xml").Single());
            Assert.Equal("Bundle", xml.DocumentElement.Name);
        }

        [Fact]
        public void SettingsChangeTheEmailThePasswordAndTheTogglesAndThreeWrongPasswordsLogOut()
        {
            RegisterConfirmed();
            Execute(OpenMyAccount().Settings.OnClickedCommand);
            var settings = ViewModel<SettingsViewModel>();

            _host.OnMainThread(() =>
            {
                // Switching off the e-mail notifications brings up the dialog that is answered
                // with the change reply below.
                settings.LocalNotification = false;
                settings.EmailNotification = false;
            });
            Answer(Text("MyAccountSettingsMailPopUpText"), Text("SharedChange"));
            try
            {
                CrossFingerprint.EnrolSensorForTests(AuthenticationType.Fingerprint, true);
                // With a test sensor enrolled, switching the toggle on must turn fingerprint login
                // on in the settings service. It is switched off again in finally for later tests.
                _host.OnMainThread(() => settings.FingerprintAuthentification = true);
                Until(() => Service<ISettingsService>().FingerprintActivated());
            }
            finally
            {
                CrossFingerprint.EnrolSensorForTests(AuthenticationType.None, false);
                Service<ISettingsService>().SetFingerprintActiv(false);
            }

            TapLink(Text("NewsletterSignInText"));
            // Subscribing to the newsletter through the label link asks for a confirmation first.
            Answer(Text("NewsletterSignInConfirmText"), Text("NewsletterSignInText"));
            // The app ignores a page's leaving within 250 ms of its showing; a user stays longer.
            Thread.Sleep(300);
            // The toggle values are saved when the page closes, so they are polled afterwards
            // rather than read at once.
            Execute(settings.CloseCommand);
            // Both are stored when the page goes.
            Assert.True(SpinWait.SpinUntil(() => !_host.OnMainThread(() => Service<ISettingsService>().GetShouldSendLocalNotifications())
                                                 && !_host.OnMainThread(() => Service<ISettingsService>().GetShouldSendFollowUpEmails()), Wait));

            Execute(ViewModel<MyAccountOverviewViewModel>().Settings.OnClickedCommand);
            settings = ViewModel<SettingsViewModel>();
            var newEmail = NewEmail();
            Execute(settings.EditEmailCommand);
            // The e-mail change uses a three-entry popup: the current password, then the new
            // address twice.
            var entries = Popup<ThreeEntryPopupViewModel>();
            _host.OnMainThread(() =>
            {
                entries.Entry1Text = Password;
                entries.Entry2Text = entries.Entry3Text = newEmail;
                entries.OkCommand.Execute(null);
            });
            // The confirmation dialog names the new address, and the profile then holds it.
            Answer(newEmail, Text("SharedOkText"));
            Assert.Equal(newEmail, Service<IProfileService>().UserProfile.Email);

            // The password change uses the same popup: the current password, then the new one
            // twice.
            Execute(settings.EditPasswordCommand);
            entries = Popup<ThreeEntryPopupViewModel>();
            _host.OnMainThread(() =>
            {
                entries.Entry1Text = Password;
                entries.Entry2Text = entries.Entry3Text = "Changed123!";
                entries.OkCommand.Execute(null);
            });
            Answer(Text("MyAccountNewPasswdAccepted"), Text("SharedOkText"));

            // The password is now "Changed123!", so every attempt in the loop gives a wrong
            // current password.
            Execute(settings.EditPasswordCommand);
            // The dialog is chosen by attempt number: attempts 1 and 2 expect the invalid-password
            // text, and attempt 3 expects the log-out alert. After each dialog the popup is on top
            // again, so the loop does not reopen it.
            for (var attempt = 1; attempt <= 3; attempt++)
            {
                entries = Popup<ThreeEntryPopupViewModel>();
                _host.OnMainThread(() =>
                {
                    entries.Entry1Text = "Wrong123!";
                    entries.Entry2Text = entries.Entry3Text = "Other123!";
                    entries.OkCommand.Execute(null);
                });
                Answer(Text(attempt < 3 ? "MyAccountOldPasswordInvalid" : "MyAccountAttemptsLogOutAlert"), Text("SharedOkText"));
            }

            // After the third wrong attempt the app ends on the login screen with nobody logged
            // in.
            ViewModel<LoginViewModel>();
            Assert.False(Service<ILoginService>().UserIsLoggedin);
        }

        [Fact]
        public void PurchasingIsNotCompletedAndVouchersAreRefused()
        {
            RegisterConfirmed();
            Execute(OpenMyAccount().Settings.OnClickedCommand);
            // Unlocking leads to the choice between buying and redeeming a code.
            Execute(ViewModel<SettingsViewModel>().UnlockJalbevikGoCommand);
            var select = ViewModel<SelectPurchaseTypeViewModel>();

            Execute(select.NavigateToPurchaseClickedCommand);
            var purchases = ViewModel<InAppPurchasesViewModel>();
            Until(() => purchases.MonthlyProduct != null);
            // The monthly product must be offered under its regular product id before buying is
            // tried.
            Assert.Equal(Products.TherapyMonthlyRegular, purchases.MonthlyProduct.ProductId);
            Execute(purchases.BuyNowCommand);
            // The purchase is not completed. It ends in the failure dialog.
            Answer(Text("MyJalbevikBuyfailedText"), Text("SharedOkayText"));

            Execute(select.UseCodeClickedCommand);
            var voucher = Popup<VoucherPopupViewModel>();
            // Each code is paired with the key of the error text it must produce.
            foreach (var (code, error) in new[] { ("ABC-123", "InsuranceCodeNotCorrectError"), ("ABCD-EFGH-IJKL-MNOP", "InsuranceCode") })
            {
                _host.OnMainThread(() => voucher.CodeToRedeem = code);
                Execute(voucher.UseCodeClickedCommand);
                // Only the first 14 characters of the error text are expected, or the whole text
                // when it is shorter. A 10-character text is therefore matched in full.
                Answer(Text(error).Substring(0, Math.Min(Text(error).Length, 14)), Text("SharedOkayText"));
            }

            // Neither the purchase nor the codes may have given a licence.
            Assert.Equal(LicenseType.None, _host.OnMainThread(() => Service<IPaymentService>().GetLicense(false)).Type);
        }

        [Fact]
        public void LogoutAsksAboutUnsyncedDataDeletingTheAccountEndsItAndResumingLateAsksForThePassword()
        {
            var email = RegisterConfirmed();
            var lockHelper = Service<LockHelper>();
            // The host is put to sleep, and the stored sleep time is then set 31 seconds back. On
            // resume the app treats the sleep as long enough to ask for the password.
            _host.Sleep();
            typeof(LockHelper).GetField("_sleepDate", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(lockHelper, DateTime.Now.AddSeconds(-31));
            _host.Resume();
            var passwordEntry = Popup<PasswordEntryPopupViewModel>();
            _host.OnMainThread(() => passwordEntry.Password = Password);
            Done(Run(passwordEntry.LoginCommand));
            // The password popup must close once the password is accepted.
            Until(() => PopupNavigation.Instance.PopupStack.Count == 0);

            // A cache entry of an unknown type stands for data that has not been synced. It makes
            // the logout ask a second question about deleting the cache.
            Service<IPersistenceService>().Cache.InsertOrReplace(new CacheModel { Type = "Not.A.Progress", Values = "{}" });
            Execute(OpenMyAccount().LogOut.OnClickedCommand);
            // The first answer confirms deleting the user's data. The second confirms deleting the
            // unsynced cache, which leaves the cache table empty.
            Answer(Text("LogOutDeleteDataText"), Text("LogOutDeleteDataConfirm"));
            Answer(Text("LogoutDeleteCacheDataText"), Text("LogOutDeleteDataConfirm"));
            ViewModel<LoginViewModel>();
            Assert.False(Service<ILoginService>().UserIsLoggedin);
            Assert.Equal(0, Service<IPersistenceService>().Cache.GetCount());

            // The same account can log in again after the logout, which has to work before the
            // account can be deleted.
            LogIn(email, Password);
            ViewModel<GenderAndAgeViewModel>();
            Execute(OpenMyAccount().Profile.OnClickedCommand);
            Execute(ViewModel<MyProfileDetailsViewModel>().DeleteUserCommand);
            // Confirming the deletion ends on the login screen. The account then no longer accepts
            // its password.
            Answer(Text("DeleteUserAccountMessage"), Text("DeleteText"));
            ViewModel<LoginViewModel>();
            Assert.False(_host.OnMainThread(() => Service<ILoginService>().Login(email, Password)));
        }

        [Fact]
        public void ProgressReachesTheServerAndComesBackAfterAFreshLogin()
        {
            var email = RegisterConfirmed();
            FillAnamnesis();
            // The test waits until the cache is empty, so that the progress is on the server
            // before the local data is deleted.
            Until(() => Service<IPersistenceService>().Cache.GetCount() == 0, "the progress to reach the server");

            Execute(OpenMyAccount().LogOut.OnClickedCommand);
            Answer(Text("LogOutDeleteDataText"), Text("LogOutDeleteDataConfirm"));
            ViewModel<LoginViewModel>();
            // After logging out with data deletion, nothing of the anamnesis is left on the phone.
            Assert.Null(_host.OnMainThread(() => Service<IAnamnesisService>().LoadFirstOrDefaultAsync()));

            LogIn(email, Password);
            // A fresh login skips the anamnesis and opens the introduction, with the burden read
            // back from the server.
            ViewModel<IntroductionExerciseOverviewViewModel>();
            Assert.Equal(0.6, _host.OnMainThread(() => Service<IAnamnesisService>().LoadFirstOrDefaultAsync()).BurdenValue);
        }
    }
}
