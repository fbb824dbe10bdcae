/*
 * Drives the startup screen: it waits for internet, compares the server's minimum version with the
 * installed one, sets up local data when needed, then waits for Start before connecting services
 * and navigating on. The constructor launches Initialize without awaiting it, and Initialize
 * reports its stage through the reactive text properties the view binds to. Download progress
 * arrives through an event that InvokeInitalDownload subscribes to. OnDownloadProgressChanged
 * turns each download state into display text. Any exception inside Initialize ends in a failure
 * message rather than escaping.
 */
using System;
using System.Reactive.Linq;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Initialization.Helper;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Login.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Utils;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Initialization.ViewModels {
    public class InitializationViewModel : BaseViewModel {
        #region Fields
        private readonly IModuleStartService _moduleStartService;
        private readonly IAppDataService _appDataService;
        private readonly IInitialDownloadService _initialDownloadService;
        /// <summary>
        /// Converts byte counts to decimal megabytes, e.g. 2,500,000 bytes times 0.000001 gives
        /// 2.5.
        /// </summary>
        private const double BytesToMBFactor = 0.000001;
        #endregion


        #region Properties
        /// <summary>
        /// Set by Start; Initialize waits for this to become true before it loads services and
        /// navigates.
        /// </summary>
        [Reactive]
        public bool IsStarted { get; set; }

        [Reactive]
        public string InitializationDescription { get; set; }

        [Reactive]
        public string InitializationProgress { get; set; }

        [Reactive]
        public bool RegistrationButtonVisible { get; set; }

        [Reactive]
        public ICommand RegistrationButtonCommand { get; set; }

        [Reactive]
        public bool GoToStoreButtonVisible { get; set; }

        [Reactive]
        public ICommand GoToStoreButtonCommand { get; set; }
        #endregion


        #region Constructors
        public InitializationViewModel() {
            _moduleStartService = Locator.Current.GetService<IModuleStartService>();
            _appDataService = Locator.Current.GetService<IAppDataService>();
            _initialDownloadService = Locator.Current.GetService<IInitialDownloadService>();

            // Navigates with true instead of waiting for the normal navigation, and the returned
            // task is not awaited by the command.
            RegistrationButtonCommand = new Command(() => new InitialNavigationHelper().NavigateAfterAppInitialization(true).ConfigureAwait(false));
            GoToStoreButtonCommand = ReactiveCommand.CreateFromTask(GoToStoreCommand);

            // Not awaited, so construction returns at once; Initialize catches its own exceptions
            // and shows them as a failure message.
            Initialize().ConfigureAwait(false);
        }
        #endregion


        #region Methods
        public override void Start() {
            base.Start();


            IsStarted = true;
        }

        /// <summary>
        /// Opens the App Store page on iOS and the Android market page on every other platform.
        /// </summary>
        private async Task GoToStoreCommand() {
            await Browser.OpenAsync(DeviceInfo.Platform == DevicePlatform.iOS ? "https://itunes.apple.com/app/idYOUR_APP_ID" : "market://details?id=YOUR_PACKAGE_ID");
        }

        private void OnDownloadProgressChanged(object sender, DownloadProgressEventArgs progressEventArgs) {
            // Each download state maps to a localized message; only Extracting and Running fill in
            // numbers.
            switch (progressEventArgs.State) {
                case DownloadProgressEventArgs.DownloadProgressState.WatingForInternet:
                    InitializationProgress = TextProvider.GetText("InitializationProgressWaitingForNetwork");
                    break;
                case DownloadProgressEventArgs.DownloadProgressState.Failed:
                    InitializationProgress = TextProvider.GetText("InitializationProgressFailed");
                    break;
                case DownloadProgressEventArgs.DownloadProgressState.Completed:
                    InitializationProgress = TextProvider.GetText("InitializationProgressFinished");
                    break;
                case DownloadProgressEventArgs.DownloadProgressState.Extracting:
                    InitializationProgress = string.Format(TextProvider.GetText("InitializationProgressExtracting"), progressEventArgs.OverallProgress, progressEventArgs.OverallTotal);
                    break;
                case DownloadProgressEventArgs.DownloadProgressState.Running: {
                    // Casting truncates, so 2,500,000 bytes shows as 2 MB and a total below
                    // 1,000,000 bytes shows as 0.
                    int progressMB = (int)(progressEventArgs.OverallProgress * BytesToMBFactor);
                    int totalBytesMB = (int)(progressEventArgs.OverallTotal * BytesToMBFactor);
                    // Keeps two decimals, e.g. 1,234,567 bytes per second becomes "1.23".
                    string currentDownloadSpeed = $"{progressEventArgs.CurrentSpeed * BytesToMBFactor:0.00}";
                    InitializationProgress = string.Format(TextProvider.GetText("InitializationProgressDownloading"), progressMB, totalBytesMB, currentDownloadSpeed);
                    break;
                }
                // Unknown states clear the progress text rather than leave a stale message.
                default:
                    InitializationProgress = string.Empty;
                    break;
            }
        }

        private async Task Initialize() {
            try {
                // Keeps the display awake during a possibly long download and setup.
                DeviceDisplay.KeepScreenOn = true;

                InitializationDescription = TextProvider.GetText("InitializationLoadingDataDescription");
                InitializationProgress = TextProvider.GetText("InitializationProgressWaitingForNetwork");
                // Polls once a second with no time limit, so startup stays here until internet
                // access is reported.
                while (!Connectivity.NetworkAccess.HasFlag(NetworkAccess.Internet)) {
                    await Task.Delay(1000);
                }

                InitializationProgress = TextProvider.GetText("InitializationLoadingCheckVersion");
                ISettingsService settingsService = Locator.Current.GetService<ISettingsService>();
                await settingsService.Initialize();
                IAppVersionService appVersionService = Locator.Current.GetService<IAppVersionService>();
                Version minVersion = await appVersionService.GetMinVersion();

                Version currentVersion = appVersionService.AppVersion;
                string previousVersionString = settingsService.GetVersion();
                // Null when no version has been stored yet; Version compares greater than null, so
                // the later comparison differs and forces data setup.
                Version previousVersion = previousVersionString != null ? new Version(previousVersionString) : null;

                // An outdated app stops here: only the store button is offered, and no data setup,
                // login service or navigation follows.
                if (minVersion > currentVersion) {
                    InitializationDescription = TextProvider.GetText("InitializationAppOutdatedDescription");
                    InitializationProgress = string.Empty;
                    GoToStoreButtonVisible = true;
                    return;
                }

                await InitializeDataIfNecessary(settingsService, currentVersion, previousVersion);

                IBiometricAuthenticationService biometricAuthenticationService = Locator.Current.GetService<IBiometricAuthenticationService>();
                await biometricAuthenticationService.Initialize();

                // WhenAnyValue emits the current value first, so if Start already ran this
                // completes at once; otherwise it resumes on the first true.
                await this.WhenAnyValue(x => x.IsStarted).FirstAsync(x => x);

                InitializationProgress = TextProvider.GetText("InitializationProgressLoadingServices");
                IInitializationService initializationService = Locator.Current.GetService<IInitializationService>();
                // The backend connection runs in the background; the fault-only continuation
                // observes a failure so it does not hold up navigation.
                initializationService.InitializeBackendConnection().ContinueWith(_ => { }, TaskContinuationOptions.OnlyOnFaulted).RunWithoutNotAwaitedWarning();

                // Not awaited: the registration button appears after three seconds while the
                // navigation below runs.
                ShowRegistrationButton();
                await new InitialNavigationHelper().NavigateAfterAppInitialization();
            } catch (Exception e) {
                System.Diagnostics.Debug.WriteLine("Initialization error, message: {0}", e.Message);
                InitializationProgress = TextProvider.GetText("InitializationProgressFailed");
            }
        }

        private async void ShowRegistrationButton() {
            await Task.Delay(3000);
            RegistrationButtonVisible = true;
        }


        private async Task InitializeDataIfNecessary(ISettingsService settingsService, Version currentVersion, Version previousVersion) {
            try {
                // The download check always runs first; if it reports true, the version comparison
                // is skipped, and either result leads to rebuilding tables and storing the current
                // version.
                if (await InvokeInitalDownload() || currentVersion.CompareTo(previousVersion) != 0) {
                    InitializationProgress = TextProvider.GetText("InitializationProgressCreateLevels");
                    await _appDataService.InitializeTablesAndData();

                    await settingsService.UpdateAppVersion(currentVersion.ToString());
                }
            } catch (Exception) {
                // Rethrows with the original stack so Initialize can show the failure message.
                throw;
            }
        }

        private async Task<bool> InvokeInitalDownload() {
            // Only Android fetches initial data here; other platforms report false, so their setup
            // depends on the version comparison alone.
            if (Device.RuntimePlatform != Device.Android)
                return false;

            bool result;

            while (true) {
                // Removing before adding keeps exactly one subscription across retries, so each
                // event updates the text only once.
                _initialDownloadService.DownloadProgress -= OnDownloadProgressChanged;
                _initialDownloadService.DownloadProgress += OnDownloadProgressChanged;

                try {
                    InitializationProgress = TextProvider.GetText("InitializationProgressCheckData");
                    result = await _initialDownloadService.CheckAndDownloadInitialData();
                    // Leaving the loop skips the unsubscribe below, so the handler stays attached
                    // after a successful check.
                    break;
                } catch (Exception) {
                    // A failed check is retried every five seconds with no limit; the handler is
                    // detached and reattached on the next pass.
                    await Task.Delay(5000);
                }

                _initialDownloadService.DownloadProgress -= OnDownloadProgressChanged;
            }

            return result;
        }
        #endregion
    }
}
