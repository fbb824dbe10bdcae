/*
 * Builds the account menu screen as a set of tappable tiles, each with a localized title, an
 * optional icon from the application resources, and a command. Tiles open detail pages, documents
 * or settings, export a file, delete the account, or log out. The constructor creates every tile,
 * groups them into Items for display, and then resolves the services that the commands use later.
 * Logout and both account-deletion paths end in FinishLogout, which clears local user state and
 * replaces the navigation root with the login page. IsBusy and BusyText drive the busy overlay.
 * Start darkens the status bar, and leaving the screen restores its default color.
 */
using System;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.ViewModels;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Navigation.Configurations;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Collections;
using De.ZalriTix.Jalbevik.Core.Shared.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using Splat;
using Xamarin.Forms;
using FFImageLoading;
using ReactiveUI.Fody.Helpers;
using ReactiveUI;
using System.Reactive.Linq;
using De.ZalriTix.Jalbevik.Core.Exceptions;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels.ItemViewModels;
using De.ZalriTix.Jalbevik.Core.MyAccount.Helper;


namespace De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels
{
    public class MyAccountOverviewViewModel : BaseOverviewViewModel
    {        
        /// <summary>
        /// Six sections in display order, built once in the constructor; the first is created with
        /// false passed to OptionalHeaderList and the rest with its parameterless constructor.
        /// </summary>
        public readonly ObservableCollection<OptionalHeaderList> Items;

        private readonly IPersistenceService _persistenceService;
        /// <summary>
        /// Supplies the two notification flags that OnSettingsPressed passes to the settings page,
        /// and records the logged-out state in FinishLogout.
        /// </summary>
        private readonly ISettingsService _settingsService;
        /// <summary>
        /// Used only by DeleteUser to delete the account.
        /// </summary>
        private readonly IProfileService _profileService;
        /// <summary>
        /// Synchronized before logout and after deletion; its count of unsynchronized entries
        /// decides whether logout shows a second warning.
        /// </summary>
        private readonly ICacheService _cacheService;

        /// <summary>
        /// RaiseAndSetIfChanged raises a change notification only when the new value differs from
        /// the stored one.
        /// </summary>
        [ReactiveAttribute]
        public ICommand BackCommand { get => backCommand; set => this.RaiseAndSetIfChanged(ref backCommand, value); }
        ICommand backCommand;

        [ReactiveAttribute]
        public ImageTitleViewModel Profile { get => profile; set => this.RaiseAndSetIfChanged(ref profile, value); }
        ImageTitleViewModel profile;

        [ReactiveAttribute]
        public string AppVersionText { get => appVersionText; set => this.RaiseAndSetIfChanged(ref appVersionText, value); }
        string appVersionText;

        /// <summary>
        /// Shared by the export, logout and delete flows, so the overlay shows whatever text the
        /// most recently started flow set.
        /// </summary>
        [Reactive]
        public string BusyText { get => busyText; set => this.RaiseAndSetIfChanged(ref busyText, value); }
        string busyText;

        /// <summary>
        /// Plain auto-properties without change notification; they are assigned once in the
        /// constructor and only read through Items.
        /// </summary>
        public ImageTitleViewModel MyAnamnesis { get; set; }
        public ImageTitleViewModel Settings { get; set; }
        public ImageTitleViewModel Privacy { get; set; }
        public ImageTitleViewModel ConsentDeclaration1 { get; set; }
        public ImageTitleViewModel ConsentDeclaration2 { get; set; }
        public ImageTitleViewModel Usage { get; set; }
        public ImageTitleViewModel Help { get; set; }
        public ImageTitleViewModel LogOut { get; set; }

        public ImageTitleViewModel AGB { get; set; }
        public ImageTitleViewModel Impressum { get; set; }
        public ImageTitleViewModel Licenses { get; set; }
        public ImageTitleViewModel GeneratePdf { get; set; }

        public MyAccountOverviewViewModel()
        {
            // The command exposed to the view for back navigation.
            BackCommand = ReactiveCommand.CreateFromTask(OnBackPressed);

            // The TryGetValue result is discarded; if the key is missing or the value is not a
            // string, "as string" yields null and the tile has no image.
            _ = Application.Current.Resources.TryGetValue("ProfileImagePath", out object profileIcon);
            Profile = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountProfile"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(ShowMyProfileDetails),
                ImageSource = profileIcon as string
            };

            // The command pushes MyAnamnesisViewModel directly, without navigation parameters.
            _ = Application.Current.Resources.TryGetValue("MyAnamnesisImagePath", out object myAnamnesisIcon);
            MyAnamnesis = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountAnamneseTitle"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(() => NavigationService.PushAsync<MyAnamnesisViewModel>()),
                ImageSource = myAnamnesisIcon as string
            };

            // The settings tile takes its icon from the "AboutJalbevikImagePath" resource key.
            _ = Application.Current.Resources.TryGetValue("AboutJalbevikImagePath", out var settingsIcon);
            Settings = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountSettingsTitle"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(OnSettingsPressed),
                ImageSource = settingsIcon as string
            };

            _ = Application.Current.Resources.TryGetValue("PrivacyImagePath", out var privacyIcon);
            Privacy = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountPrivacy"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(()
                    => NavigationService.PushAsync<TextInWebviewViewModel>(
                        new DocumentViewerViewModel.NavigationParameters(DocumentType.PrivacyPolicy))
                ),
                ImageSource = privacyIcon as string
            };
            // One lookup supplies the icon for both consent tiles; Impressum later reads the same
            // key again.
            _ = Application.Current.Resources.TryGetValue("ImprintIconImagePath", out object consentDeclarationIcon);
            // Consent tiles open a document page that also carries the revocation command, unlike
            // the plain document tiles such as Privacy.
            ConsentDeclaration1 = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("ConsentDeclaration1Title"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(() => ShowConsentDeclaration(DocumentType.ConsentDeclaration1)),
                ImageSource = consentDeclarationIcon as string
            };
            ConsentDeclaration2 = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("ConsentDeclaration2Title"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(() => ShowConsentDeclaration(DocumentType.ConsentDeclaration2)),
                ImageSource = consentDeclarationIcon as string
            };

            _ = Application.Current.Resources.TryGetValue("UsageImagePath", out object usageIcon);
            Usage = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountUsage"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(()
                    => NavigationService.PushAsync<TextInWebviewViewModel>(
                        new DocumentViewerViewModel.NavigationParameters(DocumentType.Usage))
                ),
                ImageSource = usageIcon as string
            };

            _ = Application.Current.Resources.TryGetValue("HelpImagePath", out object helpIcon);
            Help = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountHelp"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(() =>
                    NavigationService.PushAsync<HelpViewModel>()
                ),
                ImageSource = helpIcon as string
            };
            _ = Application.Current.Resources.TryGetValue("LogOutImagePath", out object logoutIcon);
            LogOut = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountLogOut"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(OnLogoutPressed),
                ImageSource = logoutIcon as string
            };
            _ = Application.Current.Resources.TryGetValue("AGBIconImagePath", out object agbIcon);
            AGB = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountTermsOfConditions"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(()
                    => NavigationService.PushAsync<TextInWebviewViewModel>(
                        new DocumentViewerViewModel.NavigationParameters(DocumentType.TermsOfUse))
                ),
                ImageSource = agbIcon as string
            };
            _ = Application.Current.Resources.TryGetValue("ImprintIconImagePath", out object impressumIcon);
            Impressum = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountImpressum"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(()
                    => NavigationService.PushAsync<TextInWebviewViewModel>(
                        new DocumentViewerViewModel.NavigationParameters(DocumentType.Imprint))
                ),
                ImageSource = impressumIcon as string
            };
            // No ImageSource is set, so this tile shows only its title.
            Licenses = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountOpenSourceLicenses"),
                OnClickedCommand = ReactiveCommand.CreateFromTask(()
                    => NavigationService.PushAsync<TextInWebviewViewModel>(
                        new DocumentViewerViewModel.NavigationParameters(DocumentType.OpenLicenses))
                )
            };
            // Uses a Xamarin.Forms Command with an async lambda rather than
            // ReactiveCommand.CreateFromTask as the other tiles do.
            GeneratePdf = new ImageTitleViewModel()
            {
                Title = TextProvider.GetText("MyAccountInteropFile"),
                OnClickedCommand = new Command(async () =>
                {
                    // Also serves as the action sheet title, so the sheet and the busy overlay
                    // show the same text.
                    BusyText = TextProvider.GetText("MyAccountInteropFile");
                    var cancel = TextProvider.GetText("CancelButtonText");
                    var humanButtonText = TextProvider.GetText("MyAccountInteropButtonHuman");
                    var machineButtonText = TextProvider.GetText("MyAccountInteropButtonMaschine");
                    // DisplayActionSheet returns the text of the pressed button; cancel or
                    // dismissal returns something that matches neither export option, so no file
                    // is created.
                    var op = await Application.Current.MainPage.DisplayActionSheet(BusyText, cancel, null, humanButtonText, machineButtonText);
                    // Set after the sheet closes, so the overlay covers only the export itself.
                    IsBusy = true;

                    if (op == humanButtonText)
                    {
                        // true is passed for the human-readable choice and false for the machine
                        // choice. ContinueWith clears IsBusy whether the export succeeds or
                        // faults, and awaiting the continuation does not rethrow the export's
                        // exception.
                        await InteropGenerator.CreateInteropFile(true)
                            .ContinueWith(task => IsBusy = false);
                    }
                    else if (op == machineButtonText)
                    {
                        await InteropGenerator.CreateInteropFile(false)
                            .ContinueWith(task => IsBusy = false);
                    }

                    // Clears the busy state on the cancel path, where neither branch ran.
                    IsBusy = false;
                })
            };
            // Nesting order here is the order shown on screen.
            Items = new ObservableCollection<OptionalHeaderList>
            {
                new OptionalHeaderList(false)
                {
                    Profile,
                    MyAnamnesis,
                },
                new OptionalHeaderList
                {
                    Settings,
                    Privacy,
                    ConsentDeclaration1,
                    ConsentDeclaration2,
                    Usage
                },
                new OptionalHeaderList
                {
                    Help,
                    LogOut
                },
                new OptionalHeaderList
                {
                    AGB,
                    Impressum
                },
                new OptionalHeaderList
                {
                    Licenses,
                },
                new OptionalHeaderList
                {
                    GeneratePdf,
                }
            };

            // Resolved after the tiles are built; the commands that use these services run only
            // after the constructor has returned.
            _persistenceService = Locator.Current.GetService<IPersistenceService>();
            _settingsService = Locator.Current.GetService<ISettingsService>();
            _profileService = Locator.Current.GetService<IProfileService>();
            _cacheService = Locator.Current.GetService<ICacheService>();

            // Read once at construction; the text is not refreshed while the page lives.
            AppVersionText = Locator.Current.GetService<IAppVersionService>().AppVersionString;
        }

        /// <summary>
        /// Gives the document page RevocationCommand, so revoking consent from that page runs a
        /// confirmation and then the full account deletion.
        /// </summary>
        private async Task ShowConsentDeclaration(DocumentType documentType)
        {
            await NavigationService.PushAsync<TextInWebviewWithActionViewModel>(
                new TextInWebviewWithActionViewModel.TextInWebviewWithActionNavigationParameters
                (
                    documentType,
                    ReactiveCommand.CreateFromTask(RevocationCommand)
                )
            );
        }

        private async Task ShowMyProfileDetails()
        {
            // The profile page gets DeleteUserCommand, so account deletion starts there but runs
            // on this view model.
            await NavigationService.PushAsync<MyProfileDetailsViewModel>(new MyProfileDetailsViewModel.NavigationParameters(ReactiveCommand.CreateFromTask(DeleteUserCommand)));
        }

        /// <summary>
        /// Both flags are awaited one after the other before the push, so the settings page opens
        /// with the currently stored values.
        /// </summary>
        private async Task OnSettingsPressed()
        {
            var shouldSendFollowUpEmails = await _settingsService.GetShouldSendFollowUpEmails();
            var shouldSendLocalNotifications = await _settingsService.GetShouldSendLocalNotifications();
            var navigationParameters = new SettingsViewModel.SettingsNavigationParameters(shouldSendFollowUpEmails, shouldSendLocalNotifications);
            await NavigationService.PushAsync<SettingsViewModel>(navigationParameters);
        }


        /// <summary>
        /// Returns true when the user presses the confirm button. The title and buttons match
        /// CheckCacheBeforeLogout; only the message differs.
        /// </summary>
        private async Task<bool> ShouldLogout()
        {
            var title = TextProvider.GetText("LogOutDeleteDataTitle");
            var message = TextProvider.GetText("LogOutDeleteDataText");
            var accept = TextProvider.GetText("LogOutDeleteDataConfirm");
            var cancel = TextProvider.GetText("LogOutDeleteDataCancel");

            return await Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        /// <summary>
        /// Asked only when unsynchronized entries remain after a sync attempt; true continues the
        /// logout.
        /// </summary>
        private async Task<bool> CheckCacheBeforeLogout()
        {
            var title = TextProvider.GetText("LogOutDeleteDataTitle");
            var message = TextProvider.GetText("LogoutDeleteCacheDataText");
            var accept = TextProvider.GetText("LogOutDeleteDataConfirm");
            var cancel = TextProvider.GetText("LogOutDeleteDataCancel");

            return await Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        /// <summary>
        /// Deletion proceeds only when the dialog returns true; cancelling does nothing.
        /// </summary>
        private async Task DeleteUserCommand()
        {
            if (await ShowConfirmDeleteUserDialog())
            {
                await DeleteUser();
            }
        }

        /// <summary>
        /// Same path as DeleteUserCommand, but behind the revocation wording.
        /// </summary>
        private async Task RevocationCommand()
        {
            if (await ShowConfirmRevocationDialog())
            {
                await DeleteUser();
            }
        }

        /// <summary>
        /// Shared by account deletion and consent revocation. Any exception from any step is handed
        /// to ExceptionHandler, and FinishLogout is then skipped, so the user stays logged in. The
        /// finally block clears the busy state on every path.
        /// </summary>
        private async Task DeleteUser()
        {
            try
            {
                // Popping back first makes this page current again, so the busy overlay and the
                // later root replacement start from here.
                await NavigationService.PopToAsync<MyAccountOverviewViewModel>();
                IsBusy = true;
                BusyText = TextProvider.GetText("MyAccountLogOut");
                await _profileService.DeleteUser();
                // Runs after deletion and before local data is reset in FinishLogout.
                await _cacheService.TrySynchronize();
                await FinishLogout();
            }
            catch (Exception e)
            {
                ExceptionHandler.HandleException(e);
            }
            finally
            {
                IsBusy = false;
            }
        }

        /// <summary>
        /// Returns the DisplayAlert task directly; true means the delete button was pressed.
        /// </summary>
        private Task<bool> ShowConfirmRevocationDialog()
        {
            var title = TextProvider.GetText("MyAccountRevocationPopUpTitle");
            var message = TextProvider.GetText("MyAccountRevocationPopUpText");
            var accept = TextProvider.GetText("DeleteText");
            var cancel = TextProvider.GetText("SharedAbort");

            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        /// <summary>
        /// Same button texts as the revocation dialog, with account-deletion wording.
        /// </summary>
        private Task<bool> ShowConfirmDeleteUserDialog()
        {
            var title = TextProvider.GetText("DeleteUserAccount");
            var message = TextProvider.GetText("DeleteUserAccountMessage");
            var accept = TextProvider.GetText("DeleteText");
            var cancel = TextProvider.GetText("SharedAbort");

            return Application.Current.MainPage.DisplayAlert(title, message, accept, cancel);
        }

        /// <summary>
        /// Sets BusyText before the dialog, and sets IsBusy only after the user answers. Each early
        /// return clears IsBusy itself, because FinishLogout, which also clears it, is not reached.
        /// </summary>
        private async Task OnLogoutPressed()
        {
            BusyText = TextProvider.GetText("LogoutBusyText");

            var confirmedLogout = await ShouldLogout();

            IsBusy = true;

            if (!confirmedLogout)
            {
                IsBusy = false;
                return;
            }

            // Syncing first means the count below includes only entries that still could not be
            // sent. Example: 3 cached entries, 2 sent, count 1, so the second warning appears.
            await _cacheService.TrySynchronize();

            var cachedEntries = await _cacheService.GetUnsynchronizedDataCount();

            // With a count of 0 the flow skips the cache warning and logs out directly.
            if (cachedEntries > 0)
            {
                var confirmedCacheLogout = await CheckCacheBeforeLogout();

                if (!confirmedCacheLogout)
                {
                    IsBusy = false;
                    return;
                }
            }
            await FinishLogout();
        }

        /// <summary>
        /// Clears audio, notifications, the login session, the database and files, the image memory
        /// cache, settings and widget data in that order, then replaces the root with the login
        /// page. An exception in any step propagates to the caller before IsBusy is cleared here.
        /// </summary>
        private async Task FinishLogout()
        {
            Locator.Current.GetService<IAudioPlayerService>().Cleanup();
            await Locator.Current.GetService<IReminderNotificationService>().ClearAllLocalNotifications();
            await Locator.Current.GetService<ILoginService>().Logout();
            await Locator.Current.GetService<IAppDataService>().ResetDataBaseAndFiles();
            // Drops decoded images from memory so the next user does not see images loaded during
            // this session.
            ImageService.Instance.InvalidateMemoryCache();

            await _settingsService.UpdateLoggedInBefore();
            // Guid.Empty replaces the stored id of the current app user.
            await _settingsService.SetCurrentAppUserId(Guid.Empty);

            // Resets the biometric-prompt flag to false; this call is not awaited.
            _settingsService.SetAskedforBiometricalAuthentification(false);

            Locator.Current.GetService<IWidgetDataService>().ClearUserData();

            var statusBarService = Locator.Current.GetService<IStatusBarService>();
            // Resets the status bar to the "Jalbevik" resource color, undoing the DarkBlue2 color
            // set in Start.
            statusBarService.SetStatusBarColor(Application.Current.Resources.TryGetValue<Color>("Jalbevik"));

            // ReplaceRoot makes the login page the new root instead of pushing it above this page.
            await NavigationService.PushAsync<LoginViewModel>(new PushConfiguration(NavigationType.ReplaceRoot));
            IsBusy = false;
        }
        /// <summary>
        /// Restores the default status bar color before popping this page, matching the reset in
        /// FinishLogout.
        /// </summary>
        private async Task OnBackPressed()
        {
            var statusBarService = Locator.Current.GetService<IStatusBarService>();
            statusBarService.SetStatusBarColor(Application.Current.Resources.TryGetValue<Color>("Jalbevik"));

            await NavigationService.PopAsync<MyAccountOverviewViewModel>(this);
        }

        /// <summary>
        /// Calls the base Start first, then sets the status bar to the "DarkBlue2" resource color
        /// while this page is shown.
        /// </summary>
        public override void Start()
        {
            base.Start();
            var statusBarService = Locator.Current.GetService<IStatusBarService>();
            statusBarService.SetStatusBarColor(Application.Current.Resources.TryGetValue<Color>("DarkBlue2"));
        }
    }
}
