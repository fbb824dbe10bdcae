/*
 * Drives the sign-up screen, where the user enters an email address and a password twice, ticks
 * the agreement boxes and then registers. The register command runs these steps in order: confirm
 * that local data may be discarded, check the password rules, ask the server whether the address
 * is free, make sure the backend is reachable and check the address format. Only then does it
 * register and log in, set up the new user's data and open the confirmation page. A reactive
 * property combines the inputs into one readiness flag, and the link items open legal documents in
 * a web view.
 */
using System;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Newsletter.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Utils;
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels
{
    public class RegistrationViewModel : BaseViewModel
    {
        #region misc properties

        /// <summary>
        /// True only while Username and Password are both non-blank and both AGBsAccepted and
        /// ConsentDeclarationAccepted are set; the newsletter choice plays no part.
        /// </summary>
        public bool IsEmailAndPasswordEntered => _isEmailAndPasswordEntered.Value;
        /// <summary>
        /// Built in the constructor from WhenAny and ToProperty, so it updates whenever one of the
        /// four inputs raises a change.
        /// </summary>
        private readonly ObservableAsPropertyHelper<bool> _isEmailAndPasswordEntered;
        private readonly ILoginService _loginService;
        private readonly IProfileService _profileService;
        private readonly IAppDataService _appDataService;
        private readonly ISettingsService _settingsService;
        private readonly IPersistenceService _persistenceService;
        private readonly IInitializationService _initService;
        private readonly IUserDialogs _dialogs;
        private readonly INewsletterService _newsletterService;
        private readonly ICrossAutofillManager _crossAutofillManager;
        private readonly IInfoService _infoService;
        private readonly INavigationService _navigationService;
        private readonly IAppVersionService _appVersionService;

        #endregion

        #region bindings for the email and password

        [Reactive] public string Username { get; set; }
        [Reactive] public string Password { get; set; }
        /// <summary>
        /// Second password entry; OnRegister compares it with Password by exact string equality, so
        /// "Secret1" and "Secret1 " count as different.
        /// </summary>
        [Reactive] public string MyAccountRepeatNewPasswd { get; set; }

        public ICommand RegisterCommand { get; }

        public ICommand LoginCommand { get; }

        public ICommand AGBsCheckBoxCommand { get; }

        public ICommand ConsentDeclarationCheckBoxCommand { get; }

        public ICommand NewsLetterCheckBoxCommand { get; }

        /// <summary>
        /// Set to true in the constructor, so no field is flagged before the first register
        /// attempt.
        /// </summary>
        [Reactive]
        public bool IsPasswordValid { get; set; }

        [Reactive]
        public bool IsRepeatPasswordValid { get; set; }

        [Reactive]
        public bool IsEmailValid { get; set; }

        [Reactive]
        public bool IsLoading { get; set; }

        [Reactive]
        public string BusyText { get; set; }

        [Reactive]
        public string AppVersionText { get; set; }

        [Reactive]
        public bool AGBsAccepted { get; set; }

        [Reactive]
        public bool ConsentDeclarationAccepted { get; set; }

        [Reactive]
        public bool NewsLetterAccepted { get; set; }

        public System.Collections.Generic.IEnumerable<MultiHighlightLabelItem> HighlightLabelItems { get; }
        public System.Collections.Generic.IEnumerable<MultiHighlightLabelItem> ConsentDeclarationHighlightLabelItems { get; }

        #endregion

        #region ctor
        public RegistrationViewModel(ILoginService loginService, IProfileService profileService, IAppDataService appDataService, ISettingsService settingsService,
                                     IPersistenceService persistenceService, IInitializationService initializationService, IUserDialogs userDialogs, INewsletterService newsletterService,
                                     ICrossAutofillManager crossAutofillManager, IInfoService infoService, INavigationService navigationService, IAppVersionService appVersionService)
        {
            _loginService = loginService;
            _profileService = profileService;
            _appDataService = appDataService;
            _settingsService = settingsService;
            _persistenceService = persistenceService;
            _initService = initializationService;
            _dialogs = userDialogs;
            _newsletterService = newsletterService;
            _crossAutofillManager = crossAutofillManager;
            _infoService = infoService;
            _navigationService = navigationService;
            _appVersionService = appVersionService;

            // The four inputs are combined by one selector, and a change to any of them
            // re-evaluates the whole condition.
            _isEmailAndPasswordEntered = this.WhenAny(x => x.Username,
                                                      x => x.Password,
                                                      x => x.AGBsAccepted,
                                                      x => x.ConsentDeclarationAccepted,
                                                      (x, y, z, a) => !string.IsNullOrWhiteSpace(x.Value) && !string.IsNullOrWhiteSpace(y.Value) && z.Value && a.Value)
                                            .ToProperty(this, x => x.IsEmailAndPasswordEntered);

            RegisterCommand = ReactiveCommand.CreateFromTask(OnRegister);
            LoginCommand = ReactiveCommand.CreateFromTask(OnLogin);

            // These three commands take no parameter. Each run flips the current flag and yields
            // the new value, so two runs in a row restore the starting state.
            NewsLetterCheckBoxCommand = ReactiveCommand.Create<bool>(() => NewsLetterAccepted = !NewsLetterAccepted);
            AGBsCheckBoxCommand = ReactiveCommand.Create<bool>(() => AGBsAccepted = !AGBsAccepted);
            ConsentDeclarationCheckBoxCommand = ReactiveCommand.Create<bool>(() => ConsentDeclarationAccepted = !ConsentDeclarationAccepted);

            IsPasswordValid = true;
            IsRepeatPasswordValid = true;
            IsEmailValid = true;

            // Two link items, one for the terms of use and one for the privacy policy; each
            // carries its own command that opens the matching document.
            HighlightLabelItems = new[]
            {
                CreateHighlightLabelItem(TextProvider.GetText("MyAccountTermsOfConditionsTitel"), DocumentType.TermsOfUse),
                CreateHighlightLabelItem(TextProvider.GetText("RegisterPrivacyPolicy"), DocumentType.PrivacyPolicy)
            };

            ConsentDeclarationHighlightLabelItems = new[]
            {
                CreateHighlightLabelItem(TextProvider.GetText("ConsentDeclaration1"), DocumentType.ConsentDeclaration1)
            };
            // The version text is read once at construction and is not refreshed later.
            AppVersionText = _appVersionService.AppVersionString;
        }

        /// <summary>
        /// The command captures documentType, so each item opens the document it was created for.
        /// </summary>
        MultiHighlightLabelItem CreateHighlightLabelItem(string text, DocumentType documentType)
        {
             return new MultiHighlightLabelItem
            {
                HighlightedColor = Color.Accent,
                Text = text,
                ActionCommand = ReactiveCommand.CreateFromTask(() => OnOpenDocument(documentType))
            };
        }

        private bool CheckEmailIsValid()
        {
            try
            {
                var m = new System.Net.Mail.MailAddress(Username);

                return m.Address == Username;
            }
            catch
            {
                return false;
            }
        }

        /// <summary>
        /// Returns true without asking when CanUserLogin(Guid.Empty) is true. Otherwise it shows a
        /// delete-data confirmation and returns true only if the user picks the confirm button.
        /// </summary>
        private async Task<bool> ShouldRegister()
        {            
            if (_settingsService.CanUserLogin(Guid.Empty))
            {
                return true;
            }

            var title = TextProvider.GetText("RegisterDeleteDataTitle");
            var message = TextProvider.GetText("RegisterDeleteDataText");
            var ok = TextProvider.GetText("RegisterDeleteDataConfirm");
            var cancel = TextProvider.GetText("RegisterDeleteDataCancel");

            // A non-empty cache adds a second paragraph to the warning text, placed after a blank
            // line.
            if (_persistenceService.Cache.GetCount() > 0)
            {
                message = message + Environment.NewLine + Environment.NewLine + TextProvider.GetText("RegisterDeleteCacheDataText");
            }

            // This dialog goes through the Xamarin.Forms main page, not through the injected
            // dialog service.
            bool answer = await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(title, message, ok, cancel);
            return answer;
        }

        #endregion
        async Task OnLogin()
        {
            // Uses the inherited NavigationService property and passes no parameters.
            await NavigationService.PushAsync<LoginViewModel>(null);
        }

        async Task OnRegister()
        {
            
            // Declining the data-loss warning ends the attempt before any flag changes or server
            // call.
            if (!await ShouldRegister())
            {
                return;
            }

            // The password rules are evaluated before any server contact, so the later branch can
            // rely on these flags.
            IsPasswordValid = CheckPasswordBehavior.CheckIfPasswordCriteria(Password);
            IsRepeatPasswordValid = CheckPasswordBehavior.CheckIfPasswordCriteria(MyAccountRepeatNewPasswd);

            // Trim added to make fault tolerant against copy paste errors
            Username = Username?.Trim();
            // Username has already been trimmed, so the server checks the same string that is
            // registered later.
            EmailExistsResponse responseType;

            try
            {
                responseType = await _profileService.CheckEmailIsAvailable(Username);
            }
            catch (Exception exception)
            {
                // A failed availability check shows a generic error and leaves, which skips the
                // flag refresh at the end of the method.
                ExceptionHandler.HandleException(exception, TextProvider.GetText("LoginUnknownErrorText"), TextProvider.GetText("LoginUnknownErrorTitle"));
                return;
            }

            // At this point IsEmailValid means "not yet taken" according to the server, not that
            // the format is right.
            IsEmailValid = responseType.IsAvailible;  
           
            // If the entries differ, only the mismatch alert is shown; the validity flags are
            // still refreshed below.
            if (this.Password == MyAccountRepeatNewPasswd)
            {
                // If any flag is false, nothing else happens here; the flags themselves signal the
                // problem.
                if (this.IsEmailValid && this.IsPasswordValid && this.IsRepeatPasswordValid)
                {
                    try
                    {
                        // The busy state is set for the backend connection step and cleared on
                        // both the failure and the success path.
                        BusyText = TextProvider.GetText("InitializationProgressLoadingServices");
                        IsLoading = true;
                        IsBusy = true;
                        // Sicherstelle, dass der Kontakt zum Server vorhanden ist.
                        if (!await _initService.InitializeBackendConnection())
                        {
                            await _dialogs.AlertAsync(new AlertConfig
                            {
                                Title = TextProvider.GetText("LoginNoServerConnectionTitle"),
                                Message = TextProvider.GetText("LoginNoServerConnectionText"),
                                OkText = TextProvider.GetText("SharedOkayText")
                            });
                            IsLoading = false;
                            IsBusy = false;
                            BusyText = string.Empty;
                            return;
                        }
                        IsLoading = false;
                        IsBusy = false;
                        BusyText = string.Empty;

                        // The local format check runs only after the backend is reachable; on
                        // failure it returns early, so the email flag stays false.
                        if (!CheckEmailIsValid())
                        {
                            this.IsEmailValid = false;
                            return;
                        }

                        try
                        {
                            IsLoading = true;
                            var registrationRequest = new UserRegistrationRequest()
                                                      {
                                                          Email = this.Username,
                                                          Password = this.Password
                                                      };

                            // A null IsSuccess counts as failure. In that case nothing is shown
                            // and control falls through to the finally block.
                            bool? registerSuccess = (await _profileService.RegisterUser(registrationRequest)).IsSuccess;

                            if (registerSuccess ?? false)
                            {
                                // Einloggen beim Neutrino-Server und Rückgabe der Informationen von MyProfile.
                                var loginSuccess = await _loginService.Login(registrationRequest.Email, registrationRequest.Password);
                                // The follow-up steps and the move to the confirmation page run
                                // only when login returns true; null counts as failure.
                                if (loginSuccess ?? false)
                                {
                                    await _settingsService.SetFirstLoginDate();
                                    // The user check uses the profile id held by the profile
                                    // service after login and needs it to be non-null.
                                    await _appDataService.CheckUserAndResetIfNeeded(_profileService.UserProfile.Id.Value);
                                    await _infoService.CreateNewUserInfo();

                                    await _navigationService.PushAsync<RegistrationConfirmationViewModel>(null);
                                }

                                // The subscription is tried after any successful registration,
                                // whatever the login result. Its failure only shows an alert and
                                // does not undo the registration.
                                if (NewsLetterAccepted)
                                {
                                    if (!await _newsletterService.SubscribeNewsletter(Username))
                                    {
                                        await _dialogs.AlertAsync(new AlertConfig
                                        {
                                            Title = TextProvider.GetText("NewsletterSubscribeFailedTitle"),
                                            Message = TextProvider.GetText("NewsletterSubscribeFailedByRegisterText"),
                                            OkText = TextProvider.GetText("SharedOkText"),
                                        });
                                    }
                                }
                                // The autofill commit is skipped when no manager was injected.
                                _crossAutofillManager?.Commit();
                            }
                        }
                        catch (SwaggerException<UserRegistrationResponse> exception)
                        {
                            // A typed registration response error marks both password fields and
                            // shows the generic registration-failed message.
                            IsPasswordValid = false;
                            IsRepeatPasswordValid = false;
                            await _dialogs.AlertAsync(new AlertConfig
                            {
                                Message = TextProvider.GetText("RegistrationFailedText"),
                                OkText = TextProvider.GetText("SharedOkayText")
                            });

                        }
                        catch (Exception ex)
                        {
                            // Catches any other failure from registration, login or the follow-up
                            // steps.
                            ExceptionHandler.HandleException(ex, TextProvider.GetText("LoginUnknownErrorText"), TextProvider.GetText("LoginUnknownErrorTitle"));
                        }
                        finally
                        {
                            // Clears the loading indicator however the registration block ends.
                            IsLoading = false;
                        }
                    }
                    catch (Exception ex)
                    {
                        // Catches failures from the backend connection step and its alert, and
                        // reports them with the registration-failed text.
                        ExceptionHandler.HandleException(ex, TextProvider.GetText("RegistrationFailedText"), TextProvider.GetText("LoginUnknownErrorTitle"));
                    }
                }

            }
            else
            {
                await _dialogs.AlertAsync(new AlertConfig
                {
                    Message = TextProvider.GetText("MyAccountRepeatNewPasswdIvalid"),
                    OkText = TextProvider.GetText("SharedOkayText")
                });
            }


            // The flags are refreshed from the current input after the mismatch alert, after
            // invalid input or after the registration block. The early returns above skip this
            // refresh.
            this.IsPasswordValid = CheckPasswordBehavior.CheckIfPasswordCriteria(Password);
            this.IsRepeatPasswordValid = CheckPasswordBehavior.CheckIfPasswordCriteria(MyAccountRepeatNewPasswd);
            this.IsEmailValid = responseType.IsAvailible;
        }

        /// <summary>
        /// Opens the web-view page with the chosen document type as its navigation parameter.
        /// </summary>
        async Task OnOpenDocument(DocumentType documentType)
        {
            await NavigationService.PushAsync<MyAccount.ViewModels.TextInWebviewViewModel>(new DocumentViewerViewModel.NavigationParameters(documentType));
        }
    }
}
