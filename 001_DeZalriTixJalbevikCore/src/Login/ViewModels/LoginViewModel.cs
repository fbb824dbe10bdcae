using System;
using System.Collections.ObjectModel;
using System.Reactive;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Initialization.Helper;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using Xamarin.Forms;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Login.ViewModels
{
    /// <summary>
    /// View model for the login view.
    /// </summary>
    public class LoginViewModel : BaseViewModel
    {
        #region Fields

        private readonly ObservableAsPropertyHelper<bool> _isEmailAndPasswordEntered;

        private readonly ILoginService _loginService;
        private readonly IProfileService _profileService;
        private readonly ISyncService _syncService;
        private readonly IAppDataService _appDataService;

        private readonly IUserDialogs _dialogs;
        private readonly ISettingsService _settingsService;
        private readonly IReminderNotificationService _reminderService;
        private readonly IPersistenceService _persistenceService;
        private readonly IInitializationService _initService;
        private readonly IBiometricAuthenticationService _authenticationService;

        private readonly INavigationService _navigationService;
        private readonly IMainThread _mainThread;

        private readonly IBrowser _browser;
        private readonly IInitialNavigationHelper _initialNavigationHelper;

        private readonly ICacheService _cacheService;
        private readonly ICrossAutofillManager _crossAutofillManager;

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether this instance is email and password entered.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is email and password entered; otherwise, <c>false</c>.
        /// </value>
        public bool IsEmailAndPasswordEntered => _isEmailAndPasswordEntered.Value;

        public bool FingerPrintActivated => _settingsService.FingerprintActivated();

        /// <summary>
        /// Gets or sets the email.
        /// </summary>
        /// <value>
        /// The email.
        /// </value>
        [Reactive]
        public string Username { get; set; }

        /// <summary>
        /// Gets or sets the password.
        /// </summary>
        /// <value>
        /// The password.
        /// </value>
        [Reactive]
        public string Password { get; set; }

        /// <summary>
        /// Gets or sets the busy text.
        /// </summary>
        /// <value>
        /// The busy text.
        /// </value>
        [Reactive]
        public string BusyText { get; set; }

        [Reactive]
        public bool IsPasswordValid { get; set; }

        [Reactive] 
        public string AppVersionText { get; set; }

        [Reactive]
        public bool FingerprintAvailable { get; set; }

        [Reactive]
        public bool IsFaceId { get; set; }

        #endregion

        #region Commands

        /// <summary>
        /// Gets the register command.
        /// </summary>
        /// <value>
        /// The register command.
        /// </value>
        public ICommand RegisterCommand { get; }

        /// <summary>
        /// Gets the login command.
        /// </summary>
        /// <value>
        /// The login command.
        /// </value>
        public ICommand LoginCommand { get; }

        /// <summary>
        /// Gets the forgot password command.
        /// </summary>
        /// <value>
        /// The forgot password command.
        /// </value>
        public ICommand ForgotPasswordCommand { get; }

        /// <summary>
        /// Gets command that is called when the fingerprint lock button is pressed
        /// </summary>
        public ICommand FingerprintCommand { get; }

        /// <summary>
        /// Gets the highlight label items.
        /// </summary>
        /// <value>
        /// The highlight label items.
        /// </value>
        public ObservableCollection<MultiHighlightLabelItem> HighlightLabelItems { get; }

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="LoginViewModel"/> class.
        /// </summary>
        /// <param name="loginService">The login service.</param>
        /// <param name="profileService">The profile service.</param>
        /// <param name="syncService">The sync service.</param>
        /// <param name="appDataService">The app data service.</param>
        /// <param name="userDialogs">The user dialogs service.</param>
        /// <param name="settingsService">The settings service</param>
        /// <param name="reminderNotificationService">The reminder service.</param>
        /// <param name="persistenceService">The persistence service.</param>
        /// <param name="initializationService">The initialization service.</param>
        public LoginViewModel(ILoginService loginService,
            IProfileService profileService,
            ISyncService syncService,
            IAppDataService appDataService,
            IUserDialogs userDialogs,
            ISettingsService settingsService,
            IReminderNotificationService reminderNotificationService,
            IPersistenceService persistenceService,
            IInitializationService initializationService,
            IBiometricAuthenticationService biometricAuthenticationService,
            IAppVersionService appVersionService,
            IMainThread mainThread,
            IBrowser browser,
            IInitialNavigationHelper initialNavigationHelper,
            ICacheService cacheService,
            ICrossAutofillManager crossAutofillManager)
        {
            _loginService = loginService;
            _profileService = profileService;
            _syncService = syncService;
            _appDataService = appDataService;

            _dialogs = userDialogs;
            _settingsService = settingsService;
            _reminderService = reminderNotificationService;
            _persistenceService = persistenceService;
            _initService = initializationService;
            _authenticationService = biometricAuthenticationService;
            _mainThread = mainThread;
            _browser = browser;
            _initialNavigationHelper = initialNavigationHelper;

            _cacheService = cacheService;
            _crossAutofillManager = crossAutofillManager;

            // ReactiveCommand cannot execute while a previous login is still running, so a second
            // tap does not start another login.
            LoginCommand = ReactiveCommand.CreateFromTask(OnLogin);

            // True only when both fields hold a non-whitespace character; a username of spaces
            // counts as empty here, matching the Trim applied before the login call.
            _isEmailAndPasswordEntered = this
                .WhenAny(x => x.Username, x => x.Password, (x, y) => !string.IsNullOrWhiteSpace(x.Value) && !string.IsNullOrWhiteSpace(y.Value))
                .ToProperty(this, x => x.IsEmailAndPasswordEntered);

            RegisterCommand = ReactiveCommand.CreateFromTask(OnRegister);
            ForgotPasswordCommand = ReactiveCommand.CreateFromTask(OnForgotPassword);
            FingerprintCommand = ReactiveCommand.CreateFromTask(OnAuthenticatePressed);

            // Starts true so the entry shows no error state before the first attempt; only a
            // rejected login sets it false.
            IsPasswordValid = true;

            HighlightLabelItems = new ObservableCollection<MultiHighlightLabelItem>
            {
                // Highlight our terms of use
                CreateHighlightLabelItem(TextProvider.GetText("MyAccountTermsOfConditionsTitel"), DocumentType.TermsOfUse),

                // Highlight the privacy policy
                CreateHighlightLabelItem(TextProvider.GetText("RegisterPrivacyPolicy"), DocumentType.PrivacyPolicy)
            };
            //Set app version string
            AppVersionText = appVersionService.AppVersionString;

            // this was the last tabbed or modal page --> clear last pages
            NavigationService.TabbedPresenter = null;
        }

        /// <summary>
        /// Offers biometric unlock only when the device has a sensor, a refresh token is still
        /// valid and the user turned the feature on.
        /// </summary>
        public override void Initialize(De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters.BaseViewModelNavigationParameters navigationParameters)
        {
            if (_authenticationService.UserCanUseBiometricAuthentication)
            {
                FingerprintAvailable = true;
                IsFaceId = _authenticationService.AuthenticationType == Plugin.Fingerprint.Abstractions.AuthenticationType.Face;
                // Runs off the calling thread after a short delay so the prompt opens once the
                // page is up rather than during navigation; the delay of 500 ms is a wait, not a
                // guarantee.
                Task.Run(async () =>
                {
                    await Task.Delay(500);
                    await OnAuthenticatePressed();
                });
            }
        }


        /// <summary>
        /// Shared by the automatic prompt and the button. A failed or cancelled biometric check
        /// does nothing, so the password form stays usable.
        /// </summary>
        private async Task OnAuthenticatePressed()
        {
            if (await _authenticationService.Authentificate())
            {
                // Recorded before the token login is tried, so it is also written when that login
                // later fails.
                await _settingsService.SetFirstLoginDate();
                // Login updates bound properties and navigates, so it is moved back to the main
                // thread; BeginInvoke does not wait, so exceptions outside the try below are not
                // seen by this caller.
                _mainThread.BeginInvokeOnMainThread(async () => await TryBiometricLogin());
            }
        }

        private async Task TryBiometricLogin()
        {
            // The token may have expired since Initialize checked it; without one there is nothing
            // to log in with, and the busy state is left untouched.
            if (!_loginService.RefreshTokenValid)
            {
                return;
            }

            IsBusy = true;
            BusyText = TextProvider.GetText("InitializationProgressLoadingServices");

            //Try to iniialize backendservices again if not done because of missing server connection before
            await _initService.InitializeBackendConnection();

            //Try to login with refreshtoken
            BusyText = TextProvider.GetText("LoginLoggingInBusyTitle");
            // Try to log with refresh token
            try
            {
                // Biometric success only unlocks the stored refresh token; the server session
                // comes from this call.
                await _loginService.AutoLogin();
            }
            catch (Exception e)
            {
                HandleLoginException(e);
                return;
            }

            //If login was successfull, navigate to further login dependent setup
            if (_loginService.UserSessionValid)
            {
                await _initialNavigationHelper.NavigateAfterLogin();
            }
            //finger print didn't work --> show password login
            else
            {
                // Hides the biometric option so the user falls back to email and password instead
                // of retrying a token that did not produce a session.
                FingerprintAvailable = false;
            }

            IsBusy = false;
        }

        private void HandleLoginException(Exception e)
        {
            IsBusy = false;
            // Picks a text key prefix; both the message and the title are looked up by appending
            // "Text" and "Title", so each prefix needs both keys.
            var text = e is NotInitializedException ? "LoginNoServerConnection" : "LoginUnknownError";
            ExceptionHandler.HandleException(e,
                TextProvider.GetText($"{text}Text"),
                TextProvider.GetText($"{text}Title"));
        }

        #region Private methods
        private MultiHighlightLabelItem CreateHighlightLabelItem(string text, DocumentType documentType)
        {
            return new MultiHighlightLabelItem
            {
                HighlightedColor = Color.Accent,
                Text = text,
                ActionCommand = ReactiveCommand.CreateFromTask(() => OnOpenDocument(documentType))
            };
        }

        /// <summary>
        /// Returns true at once when the settings allow this user id. Otherwise the user must
        /// confirm that local data belonging to another user will be replaced.
        /// </summary>
        private async Task<bool> ShouldLogin(Guid userId)
        {
            if (_settingsService.CanUserLogin(userId))
            {
                return true;
            }

            string title = TextProvider.GetText("LoginDeleteDataTitle");
            string msg = TextProvider.GetText("LoginDeleteDataText");
            string accept = TextProvider.GetText("LoginDeleteDataConfirm");
            string cancel = TextProvider.GetText("LoginDeleteDataCancel");

            // Adds a note about cached data only when the cache holds entries; an empty cache
            // shows the shorter message.
            if (_persistenceService.Cache.GetCount() > 0)
            {
                msg += Environment.NewLine + Environment.NewLine +
                       TextProvider.GetText("RegisterDeleteCacheDataText");
            }

            return await _dialogs.ConfirmAsync(msg, title, accept, cancel);
        }


        #endregion

        #endregion

        #region Command actions

        /// <summary>
        /// Raises the register event.
        /// </summary>
        private async Task OnRegister()
        {
            await NavigationService.PushAsync<RegistrationViewModel>();
        }

        private async Task OnForgotPassword()
        {
            await _browser.OpenAsync("https://account.example/Account/ForgotPassword");
        }

        /// <summary>
        /// Raises the login event.
        /// </summary>
        private async Task OnLogin()
        {

            IsBusy = true;
            BusyText = TextProvider.GetText("InitializationProgressLoadingServices"); //Loading Services

            //Try to iniialize backendservices again if not done because of missing server connection before
            await _initService.InitializeBackendConnection();

            BusyText = TextProvider.GetText("LoginLoggingInBusyTitle"); //Logging in...
            // Clears the error state from a previous failed attempt before the new one is judged.
            IsPasswordValid = true;

            try
            {
                // Do the login
                var isSuccess = await _loginService.Login(Username.Trim(), Password);
                // Login returns a nullable bool: true is success, false means the server rejected
                // the credentials, null means no server connection.
                switch (isSuccess)
                {
                    //Login successfull
                    case true:
                        // Check the user profile and sync
                        BusyText = TextProvider.GetText("LoginSynchronizeDataBusyTitle");

                        // There was a user that isn't the same as this guy, so ask if the user wants to
                        // replace the data from the old user (discarding his unsynchronized data)
                        if (!await ShouldLogin(_profileService.UserProfile.Id.Value))
                        {
                            // The finally block still resets IsBusy on this early return.
                            await _loginService.Logout();
                            return;
                        }

                        // Clear all local notifications due to previous login
                        await _reminderService.ClearAllLocalNotifications();

                        // Check whether or not we should delete old data
                        await _appDataService.CheckUserAndResetIfNeeded(_profileService.UserProfile.Id.Value);

                        // Pushes cached entries first so the count below reflects only what could
                        // not be sent.
                        await _cacheService.TrySynchronize();

                        // Check users unsynchronized data
                        if (await _cacheService.GetUnsynchronizedDataCount() > 0)
                        {
                            await _dialogs.AlertAsync(new AlertConfig
                            {
                                Title = TextProvider.GetText("NoDataSyncTitle"),
                                Message = TextProvider.GetText("NoDataSyncText"),
                                OkText = TextProvider.GetText("SharedOkText")
                            });
                        }
                        else if (!await _syncService.SynchronizeData())
                        {
                            // A failed sync returns to this page and stops before
                            // SetFirstLoginDate and navigation, while the session stays logged in.
                            await NavigationService.PopToAsync<LoginViewModel>();
                            await _dialogs.AlertAsync(new AlertConfig
                            {
                                Message = TextProvider.GetText("SynchronizationFailedText"),
                                OkText = TextProvider.GetText("SharedOkText")
                            });

                            return;
                        }
                        
                        // Committing autofill only after a full success keeps rejected credentials
                        // from being saved by the platform.
                        _crossAutofillManager?.Commit();
                        await _settingsService.SetFirstLoginDate();
                        await _initialNavigationHelper.NavigateAfterLogin();
                        break;

                    //Login not successfull but server connection available
                    case false:
                        // Only the password is cleared so the user can correct it without retyping
                        // the email.
                        Password = string.Empty;
                        IsPasswordValid = false;
                        await _dialogs.AlertAsync(new AlertConfig
                        {
                            Message = TextProvider.GetText("LoginWrongEmaiOrPasswordHeadline"),
                            OkText = TextProvider.GetText("SharedOkText")
                        });
                        break;
                    //No server connection
                    case null:
                        await _dialogs.AlertAsync(new AlertConfig
                        {
                            Message = TextProvider.GetText("LoginNoServerConnectionText"),
                            OkText = TextProvider.GetText("SharedOkText")
                        });
                        break;
                }

            }
            catch (Exception e)
            {
                // Also catches failures from the sync and navigation steps above, not only from
                // Login itself.
                HandleLoginException(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        #endregion

        #region Document navigation

        private async Task OnOpenDocument(DocumentType documentType)
        {
            var navigationParameters = new DocumentViewerViewModel.NavigationParameters(documentType);
            await NavigationService.PushAsync<MyAccount.ViewModels.TextInWebviewViewModel>(navigationParameters);
        }

        #endregion
    }
}
