/*
 * Runs an account settings screen: it shows the user's licence, lets them buy or restore one,
 * change e-mail address or password, switch follow-up e-mails, local reminders and fingerprint
 * login, and join or leave the newsletter. The constructor takes every service from the Splat
 * locator and starts a licence load without awaiting it; that load fills the Abo* texts and the
 * button flags. Initialize must come next, with a SettingsNavigationParameters, to seed the
 * toggles and attach reactive handlers to the e-mail and fingerprint switches. Stop saves changed
 * toggles, and the e-mail and password flows share one count of failed password checks that logs
 * the user out at three.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Input;
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Services;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Newsletter.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.Utils;
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using De.Zalritix.Jalbevik.Identity.SwaggerClient;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using Plugin.InAppBilling;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Forms;
using LicenseType = De.Zalritix.Jalbevik.Payment.SwaggerClient.LicenseType;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class SettingsViewModel : BaseViewModel
    {
        /// <summary>
        /// Carries the starting state of the two notification switches into Initialize, which reads
        /// both values into the matching reactive properties of the outer view model.
        /// </summary>
        public class SettingsNavigationParameters : BaseViewModelNavigationParameters
        {
            public bool EmailNotification { get; }

            public bool LocalNotification { get; }

            public SettingsNavigationParameters(bool email, bool local)
            {
                this.EmailNotification = email;
                this.LocalNotification = local;
            }
        }

        [Reactive] public string AboPriceText { get; set; }

        [Reactive] public string AboAutoRenewText { get; set; }

        [Reactive] public string AboTitleText { get; set; }

        [Reactive] public string AboDesriptionText { get; set; }

        [Reactive] public string JalbevikBuyButtonText { get; set; }

        [Reactive] public string JalbevikRestoreButtonText { get; set; }

        [Reactive] public bool HasAbo { get; set; }

        [Reactive] public bool ShouldShowBuyButton { get; set; }

        [Reactive] public bool ShouldShowRestoreButton { get; set; }

        [Reactive] public bool ShouldShowPriceOrDescriptionText { get; set; }

        [Reactive] public string LoginEmailEntryText { get; set; }

        [Reactive] public string LoginPasswordEntryText { get; set; }

        [Reactive] public bool EmailNotification { get; set; }

        [Reactive] public bool SMSNotification { get; set; }

        [Reactive] public bool LocalNotification { get; set; }

        /// <summary>
        /// True while licence data is loading; UpdateLocalLicenseInformations leaves it true when
        /// no licence came back, and OnRestoreNow leaves it true when it navigates away.
        /// </summary>
        [Reactive] public bool IsLoadinLicense { get; set; }

        [Reactive] public bool IsLoadinNewsletter { get; set; }

        [Reactive] public bool FingerprintAuthentification { get; set; }

        [Reactive] public bool FingerprintAvailable { get; set; }

        /// <summary>
        /// Holds one label item whose command runs the subscribe confirmation; built once in the
        /// constructor by CreateHighlightLabelItem with value true.
        /// </summary>
        public IEnumerable<MultiHighlightLabelItem> HighlightSubscribe { get; private set; }

        /// <summary>
        /// Holds one label item whose command runs the unsubscribe confirmation; built with value
        /// false.
        /// </summary>
        public IEnumerable<MultiHighlightLabelItem> HighlightUnsubscribe { get; private set; }

        protected IProfileService _profileService { get; }

        public ICommand EditEmailCommand { get; }

        public ICommand EditPasswordCommand { get; }

        public ICommand UnlockJalbevikGoCommand { get; }

        public ICommand RestoreLicenseCommand { get; }

        /// <summary>
        /// Licence type from the last licence load, Free when none was returned; OnBuyNow and
        /// OnRestoreNow compare it with Go to decide whether the user already sees the tabbed main
        /// screen.
        /// </summary>
        private LicenseType _currentLicense;
        /// <summary>
        /// Shared by OnEditEmail and OnEditPassword and reset only by a successful password check,
        /// so two misses in one flow and one in the other add up to three and trigger the logout.
        /// </summary>
        private int failedPasswordAttempts;
        /// <summary>
        /// Set from the initial e-mail switch value in Initialize so the switch's first reactive
        /// emission never shows the confirm dialog; after any emission it is true.
        /// </summary>
        private bool emailNotificationChanged;
        /// <summary>
        /// Starts false so the first emission of the fingerprint switch only stores the saved value
        /// and does not ask for biometric authentication.
        /// </summary>
        private bool fingerprintAuthentificationChanged;
        private readonly IUserDialogs _dialogs;
        private readonly IPopUpService _popUpService;
        private readonly Core.Persistence.Interfaces.ISettingsService _settingsService;
        private readonly IUserDataService _userDataService;
        private readonly IBillingService _billingService;
        private readonly IReminderNotificationService _reminderService;
        private readonly IEmailService _emailService;
        private readonly ILoginService _loginService;
        private readonly INewsletterService _newsletterService;
        private readonly IPaymentService _paymentService;
        private readonly IBiometricAuthenticationService _authenticationService;
        /// <summary>
        /// Profile read just before the forced logout, so its Id can be stored as the current app
        /// user before the session ends.
        /// </summary>
        private UserProfile profile;


        public SettingsViewModel()
        {
            _dialogs = Splat.Locator.Current.GetService<IUserDialogs>();
            _popUpService = Splat.Locator.Current.GetService<IPopUpService>();
            _profileService = Splat.Locator.Current.GetService<IProfileService>();
            _settingsService = Splat.Locator.Current.GetService<Core.Persistence.Interfaces.ISettingsService>();
            _userDataService = Splat.Locator.Current.GetService<IUserDataService>();
            _billingService = Splat.Locator.Current.GetService<IBillingService>();
            _reminderService = Splat.Locator.Current.GetService<IReminderNotificationService>();
            _emailService = Splat.Locator.Current.GetService<IEmailService>();
            _paymentService = Splat.Locator.Current.GetService<IPaymentService>();
            _loginService = Splat.Locator.Current.GetService<ILoginService>();
            _newsletterService = Splat.Locator.Current.GetService<INewsletterService>();
            _authenticationService = Splat.Locator.Current.GetService<IBiometricAuthenticationService>();

            // Each command wraps an async handler; ReactiveCommand runs the task when the bound
            // control executes it.
            EditEmailCommand = ReactiveCommand.CreateFromTask(OnEditEmail);
            EditPasswordCommand = ReactiveCommand.CreateFromTask(OnEditPassword);
            UnlockJalbevikGoCommand = ReactiveCommand.CreateFromTask(OnBuyNow);
            RestoreLicenseCommand = ReactiveCommand.CreateFromTask(OnRestoreNow);

            SMSNotification = false;

            // The displayed address is the profile's e-mail; OnEditEmail also uses this value as
            // the login name when checking the entered password.
            LoginEmailEntryText = _profileService.UserProfile.Email;
            // Fixed mask text; the real password is never read here, but OnEditPassword later
            // overwrites this property with the typed old password.
            LoginPasswordEntryText = "********";

            HighlightSubscribe = new MultiHighlightLabelItem[]
            {
                CreateHighlightLabelItem(TextProvider.GetText("NewsletterSignInText"), true),
            };
            HighlightUnsubscribe = new MultiHighlightLabelItem[]
            {
                CreateHighlightLabelItem(TextProvider.GetText("NewsletterSignOutText"), false),
            };

            // Not awaited, so the constructor returns before the licence texts are set; they
            // appear once the calls in UpdateLocalLicenseInformations finish.
            UpdateLocalLicenseInformations().ConfigureAwait(true);
        }

        public override void Initialize(BaseViewModelNavigationParameters navigationParameters)
        {
            base.Initialize(navigationParameters);

            // Expects navigation parameters of type SettingsNavigationParameters; the toggle
            // values are taken straight from it.
            var parameters = navigationParameters as SettingsNavigationParameters;
            LocalNotification = parameters.LocalNotification;
            EmailNotification = parameters.EmailNotification;

            emailNotificationChanged = EmailNotification;

            FingerprintAuthentification = _settingsService.FingerprintActivated();

            // WhenAnyValue emits the current value at once and then on each change. With the flag
            // seeded from that value, the first emission shows no dialog: true skips the check on
            // selected, false fails the flag check. Later, switching off asks for confirmation;
            // Cancel makes okPressed false, so the property becomes true again, and that emission
            // is true, so no second dialog opens.
            this.WhenAnyValue(x => x.EmailNotification).InvokeCommand(ReactiveCommand.Create<bool>(
                selected =>
                {
                    if (!selected && emailNotificationChanged)
                    {
                        var popup = new ConfirmConfig
                        {
                            Title = TextProvider.GetText("SharedSaveChamgesQuestion"),
                            OkText = TextProvider.GetText("SharedChange"), CancelText = TextProvider.GetText("SharedAbort"),
                            Message = TextProvider.GetText("MyAccountSettingsMailPopUpText"),
                            OnAction = (okPressed) =>
                            {
                                //reset the changed value if cancel was pressed
                                EmailNotification = EmailNotification || !okPressed;
                            }
                        };
                        _dialogs.Confirm(popup);
                    }

                    emailNotificationChanged = true;
                }));

            // The handler is an async lambda, so the command does not wait for the biometric
            // check. On later switch-ons the authentication result replaces the property; a false
            // result changes it back, which emits again and stores false. Every emission,
            // including the first, writes the current value to the settings service.
            this.WhenAnyValue(x => x.FingerprintAuthentification).InvokeCommand(ReactiveCommand.Create<bool>(
                async (selected) =>
                {
                    if (selected && fingerprintAuthentificationChanged)
                    {
                        FingerprintAuthentification = await _authenticationService.Authentificate();
                    }

                    _settingsService.SetFingerprintActiv(FingerprintAuthentification);

                    fingerprintAuthentificationChanged = true;
                }));
            // Tells the view whether the fingerprint switch applies, based on whether the device
            // reports a biometric sensor.
            FingerprintAvailable = _authenticationService.DeviceHasBiometricSensor;
        }

        public override void Stop()
        {
            base.Stop();

            // Started without awaiting, so leaving the screen does not wait for the settings and
            // service calls to finish.
            SetNotificationSettings().ConfigureAwait(false);
        }

        /// <summary>
        /// Compares each switch with the saved value and acts only on a difference, so an unchanged
        /// switch causes no service call. The saved flag is written first and the reminder or
        /// e-mail service is called after it. If writing the local-notification flag throws, the
        /// method returns at once, so the e-mail switch is not processed on that run either.
        /// </summary>
        private async Task SetNotificationSettings()
        {
            var isLocalNotificationOn = await _settingsService.GetShouldSendLocalNotifications();
            if (LocalNotification != isLocalNotificationOn)
            {
                try
                {
                    await _settingsService.SetShouldSendLocalNotifications(LocalNotification);
                }
                catch (Exception)
                {
                    return;
                }

                if (LocalNotification)
                {
                    // Turning local notifications on schedules all reminders; turning them off
                    // clears them all.
                    await _reminderService.SetAllLocalNotifications();
                }
                else
                {
                    await _reminderService.ClearAllLocalNotifications();
                }
            }

            var isEmailNotificationOn = await _settingsService.GetShouldSendFollowUpEmails();
            if (EmailNotification != isEmailNotificationOn)
            {
                try
                {
                    await _settingsService.SetShouldSendFollowUpEmails(EmailNotification);
                }
                catch (Exception)
                {
                    return;
                }

                // The follow-up e-mail service is only told after the new flag has been stored
                // without an exception.
                if (EmailNotification)
                {
                    await _emailService.EnableFollowUpEmails();
                }
                else
                {
                    await _emailService.DisableFollowUpEmails();
                }
            }
        }

        /// <summary>
        /// Works out what the subscription area shows. The || short-circuits, so when
        /// HasJalbevikGoFinished is true the payment service is not asked whether Plus can be
        /// bought; the result chooses which products and purchases the billing service returns and
        /// which buy-button text is used. Only the first purchase is used, and the product is the
        /// one whose ProductId matches it; with no purchase, purchase?.ProductId is null and no
        /// product with a non-null id matches.
        /// </summary>
        private async Task UpdateLocalLicenseInformations()
        {
            IsLoadinLicense = true;

            var canPurchaseJalbevikPlus = await _settingsService.HasJalbevikGoFinished() || await _paymentService.CanPurchaseJalbevikPlus();
            var license = await _paymentService.GetLicense(false);
            var purchase = (await _billingService.GetPurchases(canPurchaseJalbevikPlus))?.FirstOrDefault();
            var products = await _billingService.GetProducts(canPurchaseJalbevikPlus);
            var product = products?.FirstOrDefault(x => x.ProductId == purchase?.ProductId);

            // A missing licence, or one without a type, counts as Free, which sends the code into
            // the non-subscriber branch below, so the licence fields read in the Go branch come
            // from a non-null licence.
            _currentLicense = license?.Type != null ? license.Type : LicenseType.Free;

            // Relies on the enum order of LicenseType: Go and every value declared after it count
            // as an active subscription.
            if (_currentLicense >= LicenseType.Go)
            {
                // A purchase of the monthly-plus product is titled GoZalriTix regardless of the
                // server licence type.
                AboTitleText = product?.ProductId == InAppBilling.Constants.Products.TherapyMonthlyPlus ? LicenseType.GoZalriTix.ToString() : _currentLicense.ToString();

                // Description and price are shown only when both the store purchase and its
                // matching product were found; otherwise the texts are emptied and hidden.
                if (product != null && purchase != null)
                {
                    AboDesriptionText = product.Description;
                    AboPriceText = TextProvider.GetText("MyJalbevikBuyPriceText") + " " + product.LocalizedPrice;
                    ShouldShowPriceOrDescriptionText = true;
                }
                else
                {
                    AboDesriptionText = string.Empty;
                    AboPriceText = string.Empty;
                    ShouldShowPriceOrDescriptionText = false;
                }

                // IsAutorenewing must be present and true to use the renewal texts; a null value
                // is handled as not renewing. Both branches format ValidTo with the pattern
                // dd.MM.yyyy, day and month as two digits and a four-digit year.
                if (license.IsAutorenewing != null && license.IsAutorenewing.Value)
                {
                    AboAutoRenewText = TextProvider.GetText("SettingsAboAutoRenewTrueText");
                    AboAutoRenewText = string.Format(TextProvider.GetText("SettingsAutorenewaliOSText"), license.ValidTo.Value.DateTime.ToString("dd.MM.yyyy"));

                    // The extra App Store renewal notes are appended only on iOS and only when the
                    // matching store purchase and product exist.
                    if (Device.RuntimePlatform == Device.iOS && product != null && purchase != null)
                    {
                        AboAutoRenewText += "\n\n" + TextProvider.GetText("PurchaseProductsTherapyMonthlyAutorenewalText");
                        AboAutoRenewText += "\n\n" + TextProvider.GetText("PurchaseProductsTherapyMonthlyAutorenewaliOSText");
                    }
                }
                else
                {
                    AboAutoRenewText = string.Format(TextProvider.GetText("SettingsAboAutoRenewFalseText"), license.ValidTo.Value.DateTime.ToString("dd.MM.yyyy"));
                }

                HasAbo = true;
                ShouldShowBuyButton = false;
            }
            else
            {
                // For Free or any type below Go the title is the enum name, the price line uses
                // the free-price text, and the buy button is shown.
                AboTitleText = _currentLicense.ToString();

                AboPriceText = TextProvider.GetText("MyJalbevikBuyPriceText") + " " + TextProvider.GetText("SettingsAboPriceFreeText");

                HasAbo = false;
                JalbevikBuyButtonText = canPurchaseJalbevikPlus ? TextProvider.GetText("MyAccountSettingsUnlockJalbevikPlus") : TextProvider.GetText("MyAccountSettingsUnlockJalbevikGo");
                JalbevikRestoreButtonText = "Wiederherstellen";
                ShouldShowBuyButton = true;
                ShouldShowPriceOrDescriptionText = true;
            }

            // The restore button appears only on iOS and only when the buy button is visible,
            // which means never while a Go-level licence is active.
            ShouldShowRestoreButton = ShouldShowBuyButton && Device.RuntimePlatform == Device.iOS;

            // Loading ends only when a licence object was returned; with a null licence the flag
            // stays true after the texts are set.
            IsLoadinLicense = license is null;
        }

        /// <summary>
        /// Opens a three-field popup in which Entry1 carries the current password and Entry2 and
        /// Entry3 the new address and its repeat. Checks run in this order: all fields filled, both
        /// addresses equal (string.Equals, so case matters), address available on the server,
        /// address format, then the password through a login. Each failure sets a message, and the
        /// alert at the end reopens the same popup when confirmed.
        /// </summary>
        private async Task OnEditEmail()
        {
            var entryPlaceholderText1 = TextProvider.GetText("SharedEmailaddress");
            var entryPlaceholderText2 = TextProvider.GetText("SharedPassword");
            var entryTitleText1 = TextProvider.GetText("MyAccountNewMail");
            var entryTitleText2 = TextProvider.GetText("MyAccountRepeatNewMail");
            var entryTitleText3 = TextProvider.GetText("SharedPassword");

            var responsePopup = await _popUpService.GetDataFromThreeEntryPopupAsync(
                entryPlaceholderText2, entryPlaceholderText1, entryPlaceholderText1, entryTitleText3,
                entryTitleText1, entryTitleText2, true, false, false);

            if (responsePopup.IsCanceled)
            {
                return;
            }

            var newEmail = responsePopup.Entry2Text;
            var password = responsePopup.Entry1Text;

            var invalidMessage = string.Empty;

            if (!string.IsNullOrEmpty(responsePopup.Entry1Text) &&
                !string.IsNullOrEmpty(responsePopup.Entry2Text) &&
                !string.IsNullOrEmpty(responsePopup.Entry3Text))
            {
                if (responsePopup.Entry2Text.Equals(responsePopup.Entry3Text))
                {
                    // A failed availability call is swallowed and leaves the response null; the ??
                    // false below then treats the address as taken and shows the same
                    // invalid-address text as a bad format.
                    EmailExistsResponse emailExistsResponse = null;
                    try
                    {
                        emailExistsResponse = await _profileService.CheckEmailIsAvailable(newEmail);
                    }
                    catch (Exception)
                    {
                        // ignored
                    }
 
                    if (IsValidEmail(newEmail))
                    {
                        if (emailExistsResponse?.IsAvailible ?? false)
                        {
                            bool? loginSuccess = null;
                            try
                            {
                                // The password is checked by logging in again with the current
                                // address; an exception leaves loginSuccess null, which counts as
                                // a wrong password.
                                loginSuccess = await _loginService.Login(LoginEmailEntryText, password);
                            }
                            catch (Exception)
                            {
                                // ignored
                            }

                            if (loginSuccess == true)
                            {
                                failedPasswordAttempts = 0;
                                var mailSentAlert = new AlertConfig
                                {
                                    Message = string.Format(TextProvider.GetText("MyAccountTextConfirmationEmail"), newEmail),
                                    OkText = TextProvider.GetText("SharedOkText")
                                };

                                // The new address and the confirmation alert are shown only when
                                // the update call succeeds; a failure shows the app's error alert.
                                try
                                {
                                    // The new address and the confirmation alert appear only if
                                    // the update call succeeds; a failure goes to the app's
                                    // exception handler and returns without the retry alert.
                                    await _profileService.UpdateUser(x => x.Email = newEmail);
                                }
                                catch (Exception e)
                                {
                                    ExceptionHandler.HandleException(e);
                                    return;
                                }

                                LoginEmailEntryText = newEmail;
                                _dialogs.Alert(mailSentAlert);

                                return;
                            }
                            else
                            {
                                // Example: the counter goes 1, then 2, each time showing the
                                // invalid-password message with a retry; the third miss leaves the
                                // screen instead.
                                failedPasswordAttempts++;

                                if (failedPasswordAttempts >= 3)
                                {
                                    profile = _profileService.UserProfile;
                                    // The user id is stored before logout only when the profile
                                    // has a non-empty Guid.
                                    if (profile.Id != null && profile.Id != Guid.Empty)
                                    {
                                        await _settingsService.SetCurrentAppUserId(profile.Id.Value);
                                    }


                                    // Logs out, then replaces the navigation root with the login
                                    // screen so the user cannot go back to settings, then shows
                                    // the alert.
                                    await _loginService.Logout();
                                    await NavigationService.PushAsync<LoginViewModel>(
                                        new PushConfiguration(NavigationType.ReplaceRoot));
                                    var alert = new AlertConfig
                                    {
                                        Message = TextProvider.GetText("MyAccountAttemptsLogOutAlert"),
                                        OkText = TextProvider.GetText("SharedOkText")
                                    };

                                    _dialogs.Alert(alert);

                                    return;
                                }
                                else
                                {
                                    invalidMessage = TextProvider.GetText("MyAccountOldPasswordInvalid");
                                }
                            }
                        }
                        else
                        {
                            invalidMessage = TextProvider.GetText("MyAccountTextValidEmail");
                        }
                    }
                    else
                    {
                        invalidMessage = TextProvider.GetText("MyAccountTextValidEmail");
                    }
                }
                else
                {
                    invalidMessage = TextProvider.GetText("MyAccountRepeatNewMailInvalid");
                }
            }
            else
            {
                invalidMessage = TextProvider.GetText("MyAccountTextClearEntryEmail");
            }

            // Reached only on a validation failure; confirming the alert calls OnEditEmail again,
            // so the user can keep retrying until they cancel the popup.
            var reTrytAlert = new AlertConfig
            {
                Message = invalidMessage,
                OkText = TextProvider.GetText("SharedOkText"),
                OnAction = async () => await OnEditEmail()
            };
            _dialogs.Alert(reTrytAlert);
        }

        /// <summary>
        /// Asks the billing service to restore a subscription. If something was restored and the
        /// user was not yet on Go or higher, the licence is fetched again; when it is now Go or
        /// higher, the app goes to the tabbed main screen and returns without reloading the licence
        /// texts. In every other case the texts are refreshed.
        /// </summary>
        private async Task OnRestoreNow()
        {
            IsLoadinLicense = true;

            var isPresentingInTabs = _currentLicense >= LicenseType.Go;

            var purchase = await _billingService.RestoreSubscription(true);
            if (purchase != null && !isPresentingInTabs)
            {
                // The licence type is read without a null check here, unlike in
                // UpdateLocalLicenseInformations.
                var license = await _paymentService.GetLicense(false);

                if (license.Type >= LicenseType.Go)
                {
                    await NavigationService.PushAsync<TabbedMainViewModel>();
                    return;
                }
            }
            await UpdateLocalLicenseInformations();
        }

        /// <summary>
        /// Passes to the purchase-type screen whether the user already has a Go-level licence, then
        /// reloads the licence texts once the push call returns.
        /// </summary>
        private async Task OnBuyNow()
        {
            IsLoadinLicense = true;

            var isPresentingInTabs = _currentLicense >= LicenseType.Go;

            await NavigationService.PushAsync<SelectPurchaseTypeViewModel>(new SelectPurchaseTypeViewModel.NavigationParameters(isPresentingInTabs, false));
            await UpdateLocalLicenseInformations();
        }

        /// <summary>
        /// Shows a confirm dialog and subscribes the profile's e-mail address only when the user
        /// presses the subscribe button; cancelling does nothing. The dialog runs through its
        /// callback, so the task finishes at once.
        /// </summary>
        private async Task OnNewsletterSubscribe()
        {
            var subscribeAlert = new ConfirmConfig
            {
                CancelText = TextProvider.GetText("SharedAbort"),
                OkText = TextProvider.GetText("NewsletterSignInText"),
                Message = TextProvider.GetText("NewsletterSignInConfirmText"),
                OnAction = subscribePressed =>
                {
                    if (subscribePressed)
                    {
                        _newsletterService.SubscribeNewsletter(_profileService.UserProfile.Email);
                    }
                }
            };
            _dialogs.Confirm(subscribeAlert);
        }

        /// <summary>
        /// Mirrors OnNewsletterSubscribe: only a confirmed dialog unsubscribes the current profile
        /// e-mail.
        /// </summary>
        private async Task OnNewsletterUnsubscribe()
        {
            var unsubsribeAlert = new ConfirmConfig
            {
                CancelText = TextProvider.GetText("SharedAbort"),
                OkText = TextProvider.GetText("NewsletterSignOutText"),
                Message = TextProvider.GetText("NewsletterSignOutConfirmText"),
                OnAction = unsubscribePressed =>
                {
                    if (unsubscribePressed)
                    {
                        _newsletterService.UnSubcribeNewsletter(_profileService.UserProfile.Email);
                    }
                }
            };
            _dialogs.Confirm(unsubsribeAlert);
        }

        /// <summary>
        /// An async void event handler: it reloads the licence texts, and its caller does not wait
        /// for the reload.
        /// </summary>
        private async void PurchasePopup_Disappearing(object sender, EventArgs e)
        {
            await UpdateLocalLicenseInformations();
        }

        private bool IsValidEmail(string email)
        {
            var regex = new Regex(
                @"^(?!\.)(""([^""\r\\]|\\[""\r\\])*""|([-a-z0-9!#$%&'*+/=?^_`{|}~]|(?<!\.)\.)*)(?<!\.)@[a-z0-9][\w\.-]*[a-z0-9]\.[a-z][a-z\.]*[a-z]$",
                RegexOptions.IgnoreCase);
            return regex.IsMatch(email);
        }

        /// <summary>
        /// Opens a three-field popup where Entry1 is the old password and Entry2 and Entry3 the new
        /// one and its repeat. Checks run in this order: all fields filled, new entries equal, new
        /// password meets CheckPasswordBehavior's criteria, old password accepted by a login. Every
        /// failure alert reopens this method when confirmed, except the forced logout.
        /// </summary>
        private async Task OnEditPassword()
        {
            var entryPlaceholderText1 = TextProvider.GetText("MyAccountOldPasswd");
            var entryTitleText3 = TextProvider.GetText("MyAccountNewPasswd");
            var entryTitleText2 = TextProvider.GetText("MyAccountRepeatNewPasswd"); var entryTitleText1 = TextProvider.GetText("MyAccountOldPasswd");
            var entryPlaceholderText3 = TextProvider.GetText("MyAccountNewPasswd"); var entryPlaceholderText2 = TextProvider.GetText("MyAccountRepeatNewPasswd");

            var responsePopup = await _popUpService.GetDataFromThreeEntryPopupAsync(
                entryTitleText1, entryTitleText3, entryTitleText2, entryPlaceholderText1,
                entryPlaceholderText3, entryPlaceholderText2, true, true, true);

            if (responsePopup.IsCanceled)
            {
                return;
            }

            if (!string.IsNullOrEmpty(responsePopup.Entry1Text) &&
                !string.IsNullOrEmpty(responsePopup.Entry2Text) &&
                !string.IsNullOrEmpty(responsePopup.Entry3Text))
            {
                if (responsePopup.Entry2Text.Equals(responsePopup.Entry3Text))
                {
                    if (CheckPasswordBehavior.CheckIfPasswordCriteria(responsePopup.Entry2Text))
                    {
                        // The typed old password is written into the bound display property and
                        // then used as the login password for the check.
                        LoginPasswordEntryText = responsePopup.Entry1Text;

                        bool? loginSuccess = null;
                        try
                        {
                            loginSuccess = await _loginService.Login(LoginEmailEntryText, LoginPasswordEntryText);
                        }
                        catch (Exception)
                        {
                            // ignored
                        }

                        if (loginSuccess == true)
                        {
                            failedPasswordAttempts = 0;

                            try
                            {
                                var request = new ChangePasswordRequest
                                {
                                    OldPassword = responsePopup.Entry1Text,
                                    NewPassword = responsePopup.Entry2Text
                                };

                                // Only a response with IsSuccess true shows the success dialog and
                                // asks the autofill manager, if one is registered, to request
                                // autofill. A null or unsuccessful response shows nothing; only an
                                // exception shows the rejection dialog.
                                var response = await _profileService.ChangePassword(request);

                                if (response?.IsSuccess == true)
                                {
                                    ShowPasswordChangesDialog();
                                    Splat.Locator.Current.GetService<Core.Utils.ICrossAutofillManager>()?.RequestAutoFill();
                                }
                            }
                            catch (Exception)
                            {
                                ShowPasswordChangesFailedDialog();
                            }
                        }
                        else
                        {
                            // Uses the same counter as the e-mail flow, so earlier misses there
                            // count here.
                            failedPasswordAttempts++;
                            if (failedPasswordAttempts >= 3)
                            {
                                profile = _profileService.UserProfile;
                                if (profile.Id != null && profile.Id != Guid.Empty)
                                {
                                    await _settingsService.SetCurrentAppUserId(profile.Id.Value);
                                }


                                await _loginService.Logout();
                                await NavigationService.PushAsync<LoginViewModel>(
                                    new PushConfiguration(NavigationType.ReplaceRoot));
                                var alert = new AlertConfig
                                {
                                    Message = TextProvider.GetText("MyAccountAttemptsLogOutAlert"),
                                    OkText = TextProvider.GetText("SharedOkText")
                                };

                                _dialogs.Alert(alert);
                                return;
                            }
                            else
                            {
                                var pwAlert = new AlertConfig
                                {
                                    Message = TextProvider.GetText("MyAccountOldPasswordInvalid"),
                                    OkText = TextProvider.GetText("SharedOkText"),
                                    OnAction = async () => await OnEditPassword()
                                };

                                _dialogs.Alert(pwAlert);
                            }
                        }
                    }
                    else
                    {
                        var errorAlert = new AlertConfig
                        {
                            Message = TextProvider.GetText("MyAccountRepeatNewPasswdStrength"),
                            OkText = TextProvider.GetText("SharedOkText"),
                            OnAction = async () => await OnEditPassword()
                        };

                        _dialogs.Alert(errorAlert);
                    }
                }
                else
                {
                    var allert = new AlertConfig
                    {
                        Message = TextProvider.GetText("MyAccountRepeatNewPasswdIvalid"),
                        OkText = TextProvider.GetText("SharedOkText"),
                        OnAction = async () => await OnEditPassword()
                    };
                    _dialogs.Alert(allert);
                }
            }
            else
            {
                // Empty fields reuse the empty-entry text key of the e-mail flow.
                var allert = new AlertConfig
                {
                    Message = TextProvider.GetText("MyAccountTextClearEntryEmail"),
                    OkText = TextProvider.GetText("SharedOkText"),
                    OnAction = async () => await OnEditPassword()
                };

                _dialogs.Alert(allert);
            }
        }

        /// <summary>
        /// Confirms an accepted password change with an alert that has only an OK button and no
        /// follow-up action.
        /// </summary>
        private void ShowPasswordChangesDialog()
        {
            var alert = new AlertConfig
            {
                OkText = TextProvider.GetText("SharedOkText"),
                Message = TextProvider.GetText("MyAccountNewPasswdAccepted")
            };

            _dialogs.Alert(alert);
        }

        /// <summary>
        /// Reports a password change that ended in an exception; no retry action is attached.
        /// </summary>
        private void ShowPasswordChangesFailedDialog()
        {
            var alert = new AlertConfig
            {
                OkText = TextProvider.GetText("SharedOkText"),
                Message = TextProvider.GetText("MyAccountNewPasswdRejected")
            };

            _dialogs.Alert(alert);
        }

        /// <summary>
        /// The flag chooses which newsletter dialog the label's command opens: true subscribes,
        /// false unsubscribes.
        /// </summary>
        private MultiHighlightLabelItem CreateHighlightLabelItem(string text, bool value)
        {
            return new MultiHighlightLabelItem
            {
                Text = text,
                ActionCommand = value ? ReactiveCommand.Create(OnNewsletterSubscribe) : ReactiveCommand.Create(OnNewsletterUnsubscribe)
            };
        }
    }
}
