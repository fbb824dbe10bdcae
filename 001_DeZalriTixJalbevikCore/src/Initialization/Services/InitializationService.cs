/*
 * Brings up the backend client services in a fixed order and reports whether that worked. Callers
 * use InitializeBackendConnection, which starts InitializeAll when nothing has succeeded and
 * nothing is running, or awaits the run already in flight. InitializeAll resolves the services
 * from the Splat locator and initializes the login service first. It then subscribes to the
 * refresh-token events of three services. The _busy flag and the stored task are the shared state
 * that lets concurrent callers join one run.
 */
using De.Zalritix.Jalbevik.Notification.Client.Services;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Settings.Client.Services;
using De.Zalritix.Jalbevik.UserProgress.Client.Services;
using De.ZalriTix.Jalbevik.Core.Common.Constants;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Services
{
    public class InitializationService : IInitializationService
    {
        #region constructor

        public InitializationService()
        {
        }

        #endregion

        #region IInitializationService

        public bool IsInitialized { get; private set; } = false;

        /// <summary>
        /// Returns true only after a run finished without an exception; a failed run leaves
        /// IsInitialized false, so a later call starts a fresh attempt.
        /// </summary>
        public async Task<bool> InitializeBackendConnection()
        {
            if (!IsInitialized && !_busy)
            {
                // The task is stored before it is awaited so that a caller arriving mid-run finds
                // it and waits on it; the continuation clears it once the run ends.
                await (initializationTask = InitializeAll()).ContinueWith(x => initializationTask = null);
            }
            else if (_busy && initializationTask != null)
            {
                await initializationTask;
            }
            return IsInitialized;
        }

        #endregion

        #region private

        private bool _busy = false;
        private Task initializationTask = null;

        private async Task InitializeAll()
        {
            // Set before the first await, so any concurrent caller sees the run as in progress.
            _busy = true;

            try
            {
                // get services
                var loginService = Locator.Current.GetService<ILoginService>();
                var profileService = Locator.Current.GetService<IProfileService>();
                var userSettingsService = Locator.Current.GetService<IUserSettingsService>();
                var globalSettingsService = Locator.Current.GetService<IGlobalSettingsService>();
                var userProgressService = Locator.Current.GetService<IUserProgressService>();
                var paymentService = Locator.Current.GetService<IPaymentService>();
                var notificationService = Locator.Current.GetService<INotificationService>();

                // initialize services
                if (!loginService.IsInitialized)
                {
                    // Login goes first because the later services receive a callback to
                    // loginService.GetAuthHeader rather than a fixed header.
                    await loginService.Initialize();
                }
                if (!userSettingsService.IsInitialized)
                {
                    await userSettingsService.Initialize(ApiClientConstants.SettingsApiUrl, () => loginService.GetAuthHeader());
                }
                if (!globalSettingsService.IsInitialized)
                {
                    // Global settings are initialized without an auth header callback.
                    await globalSettingsService.Initialize(ApiClientConstants.SettingsApiUrl);
                }
                if (!userProgressService.IsInitialized)
                {
                    await userProgressService.Initialize(ApiClientConstants.UserProgressApiUrl, () => loginService.GetAuthHeader());
                }
                if (!paymentService.IsInitialized)
                {
                    await paymentService.Initialize(ApiClientConstants.PaymentApiUrl, () => loginService.GetAuthHeader());
                }
                if (!notificationService.IsInitialized)
                {
                    await notificationService.Initialize(ApiClientConstants.NotificationApiUrl, () => loginService.GetAuthHeader());
                }
                // Removing before adding keeps a single subscription when InitializeAll runs again
                // after a failed attempt; the notification service gets no handler.
                paymentService.OnRefreshToken -= OnRefreshToken;
                paymentService.OnRefreshToken += OnRefreshToken;
                userProgressService.OnRefreshToken -= OnRefreshToken;
                userProgressService.OnRefreshToken += OnRefreshToken;
                userSettingsService.OnRefreshToken -= OnRefreshToken;
                userSettingsService.OnRefreshToken += OnRefreshToken;

                IsInitialized = true;
            }
            catch (Exception)
            {
                // Services initialized before the failure keep their state and are skipped on the
                // next attempt by their IsInitialized checks.
                IsInitialized = false;
            }

            _busy = false;
        }

        private void OnRefreshToken(object sender, EventArgs e)
        {
            // The returned task is not awaited, so the handler returns at once while the refresh
            // continues in the background.
            Locator.Current.GetService<ILoginService>().RefreshTokenIfNeeded(true).ConfigureAwait(false);
        }

        #endregion
    }
}
