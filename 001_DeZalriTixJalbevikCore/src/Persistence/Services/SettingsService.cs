/*
 * Holds app settings from three sources and keeps them in step. A single SettingsModel row is
 * loaded into memory by Initialize, read synchronously by the getters and written back whole with
 * InsertOrReplace after each change. Initialize has to complete first, because until then the
 * cached model is null and any member that touches it throws. Per-user flags live on the user info
 * from IInfoService, and some of them are mirrored as remote key/value user settings through
 * IUserSettingsService. The Has… checks read the local flag first; if it is unset, they fall back
 * to the remote setting or to module progress and copy a positive answer back locally.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Models;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.Zalritix.Jalbevik.Settings.Client.Services;
using De.Zalritix.Jalbevik.Settings.SwaggerClient;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Services
{
    public class SettingsService : ISettingsService
    {
        /// <summary>
        /// This is the value written remotely for the finished flags. The Has… checks only test
        /// whether the setting exists, not what its value is.
        /// </summary>
        private const string UserSettingTrueValue = "true";

        private readonly Persistence.Interfaces.IPersistenceService _persistenceService;
        private readonly IUserSettingsService _userSettingsService;
        private readonly IProfileService _profileService;
        private SettingsModel _settingsStore;
        private readonly IInfoService _infoService;

        public string CurrentUser { get; set; }

        /// <summary>
        /// Dependencies are resolved once from the Splat locator when this service is constructed,
        /// so registrations made later are not picked up.
        /// </summary>
        public SettingsService()
        {
            _persistenceService = Locator.Current.GetService<Persistence.Interfaces.IPersistenceService>();
            _userSettingsService = Locator.Current.GetService<IUserSettingsService>();
            _profileService = Locator.Current.GetService<IProfileService>();
            _infoService = Locator.Current.GetService<IInfoService>();
        }

        /// <summary>
        /// Loads the cached model on a thread-pool task. Only the first stored row is used. A null
        /// or empty result yields a fresh model with defaults: flags false, user ids Guid.Empty, no
        /// version and no dates.
        /// </summary>
        public async Task Initialize()
        {
            await Task.Run(() =>
            {
                _settingsStore = _persistenceService.Settings.LoadAll()?.FirstOrDefault() ?? new SettingsModel();

            });
        }

        /// <summary>
        /// Maps onto AppDataModifiedDate in the model and reads DateTimeOffset.MinValue when it was
        /// never set. Unlike the Task-based setters, this setter persists synchronously on the
        /// caller's thread.
        /// </summary>
        public DateTimeOffset AppDataModified
        {
            get
            {
                return _settingsStore.AppDataModifiedDate ?? DateTimeOffset.MinValue;
            }

            set
            {
                _settingsStore.AppDataModifiedDate = value;
                _persistenceService.Settings.InsertOrReplace(_settingsStore);
            }
        }

        public async Task SetFirstLoginDate()
        {
            await Task.Run(() =>
            {
                // The date is stored as UTC by converting the local now with ToUniversalTime.
                _settingsStore.FirstLoginWithToken = DateTime.Now.ToUniversalTime();
                _persistenceService.Settings.InsertOrReplace(_settingsStore);
            });
        }

        #region OnboardingFinished
        public bool HasOnboardingFinished()
        {
            return _settingsStore.OnboardingFinished;
        }

        public async Task UpdateOnboardingFinished(bool finished)
        {
            await Task.Run(() =>
            {
                _settingsStore.OnboardingFinished = finished;
                _persistenceService.Settings.InsertOrReplace(_settingsStore);
            });
        }
        #endregion

        #region AnamneseFinished
        /// <summary>
        /// The local user info wins. Otherwise the remote setting is looked up, and if it exists at
        /// all, the local flag is set and saved so that later calls skip the remote lookup.
        /// UpdateAnamneseFinished writes only the remote setting, so the first check after it goes
        /// remote and then backfills the local flag.
        /// </summary>
        public async Task<bool> HasAnamneseFinished()
        {
            var userInfo = await _infoService.GetUserInfo();
            if (userInfo.HasAnamneseFinished)
            {
                return true;
            }
            else
            {
                var value = await _userSettingsService.GetUserSetting(AppConstants.SettingConstants.HasAnamneseFinishedSettingsKey);
                if (value != null)
                {
                    userInfo.HasAnamneseFinished = true;
                    await _infoService.InsertOrReplaceAsync(userInfo);
                    return true;
                }
                return false;
            }
        }

        /// <summary>
        /// Writes the remote setting only and leaves the local user info flag for
        /// HasAnamneseFinished to backfill.
        /// </summary>
        public Task UpdateAnamneseFinished()
        {
            return UpdateOrCreateSetting(AppConstants.SettingConstants.HasAnamneseFinishedSettingsKey, UserSettingTrueValue);
        }
        #endregion

        #region LocalNotificationSetting
        public async Task<bool> GetShouldSendLocalNotifications()
        {
            var userInfo = await _infoService.GetUserInfo();
            return userInfo.ShouldSendLocalNotifications;
        }

        /// <summary>
        /// The local flag is saved and awaited first. The remote update is not awaited, so this
        /// method can finish before that write does. bool.ToString gives "True" or "False",
        /// capitalised, unlike UserSettingTrueValue.
        /// </summary>
        public async Task SetShouldSendLocalNotifications(bool value)
        {
            var userInfo = await _infoService.GetUserInfo();
            userInfo.ShouldSendLocalNotifications = value;
            await _infoService.InsertOrReplaceAsync(userInfo);
            UpdateOrCreateSetting(AppConstants.SettingConstants.SendLocalNotifications, value.ToString()).RunWithoutNotAwaitedWarning();
        }
        #endregion

        #region FollowUpEmailSetting
        public async Task<bool> GetShouldSendFollowUpEmails()
        {
            var userInfo = await _infoService.GetUserInfo();
            return userInfo.GetShouldSendFollowUpEmails;
        }

        /// <summary>
        /// Follows the same pattern as SetShouldSendLocalNotifications, using the
        /// GetShouldSendFollowUpEmails flag and the SendFollowUpEmails key.
        /// </summary>
        public async Task SetShouldSendFollowUpEmails(bool value)
        {
            var userInfo = await _infoService.GetUserInfo();
            userInfo.GetShouldSendFollowUpEmails = value;
            await _infoService.InsertOrReplaceAsync(userInfo);
            UpdateOrCreateSetting(AppConstants.SettingConstants.SendFollowUpEmails, value.ToString()).RunWithoutNotAwaitedWarning();
        }
        #endregion

        #region LoggedInBefore
        public bool HasLoggedInBefore()
        {
            return _settingsStore.LoggedInBefore;
        }

        /// <summary>
        /// Only ever sets the flag to true; this class offers no way to clear it.
        /// </summary>
        public async Task UpdateLoggedInBefore()
        {
            await Task.Run(() =>
            {
                _settingsStore.LoggedInBefore = true;
                _persistenceService.Settings.InsertOrReplace(_settingsStore);
            });
        }
        #endregion

        #region CurrentAppUserId
        public Guid GetCurrentAppUserId()
        {
            return _settingsStore.CurrentAppUserId;
        }

        /// <summary>
        /// Changing the id also changes the results of CanUserLogin and FingerprintActivated, since
        /// both compare against it.
        /// </summary>
        public async Task SetCurrentAppUserId(Guid userId)
        {
            await Task.Run(() =>
            {
                _settingsStore.CurrentAppUserId = userId;
                _persistenceService.Settings.InsertOrReplace(_settingsStore);
            });
        }
        #endregion

        #region AppVersion
        public string GetVersion()
        {
            return _settingsStore.Version;
        }

        public async Task UpdateAppVersion(string version)
        {
            await Task.Run(() =>
            {
                _settingsStore.Version = version;
                _persistenceService.Settings.InsertOrReplace(_settingsStore);
            });
        }
        #endregion

        #region JalbevikStartFinished

        /// <summary>
        /// Writes the remote setting only, like UpdateAnamneseFinished. HasJalbevikStartFinished
        /// backfills the local flag on its first positive lookup.
        /// </summary>
        public Task UpdateJalbevikStartFinished()
        {
            return UpdateOrCreateSetting(AppConstants.SettingConstants.HasJalbevikStartFinishedSettingsKey, UserSettingTrueValue);
        }

        public async Task<bool> HasJalbevikStartFinished()
        {
            var userInfo = await _infoService.GetUserInfo();
            if (userInfo.HasJalbevikStartFinished)
            {
                return true;
            }
            else
            {
                var value = await _userSettingsService.GetUserSetting(AppConstants.SettingConstants.HasJalbevikStartFinishedSettingsKey);
                if (value != null)
                {
                    userInfo.HasJalbevikStartFinished = true;
                    await _infoService.InsertOrReplaceAsync(userInfo);
                    return true;
                }
                return false;
            }
        }

        #endregion

        /// <summary>
        /// Performs a read-then-write upsert against the remote user settings. An existing setting
        /// keeps its identity and only gets a new value. A missing one is created under the current
        /// profile's id, so UserProfile must be available when the key does not exist yet. The
        /// lookup and the write are separate calls.
        /// </summary>
        private async Task UpdateOrCreateSetting(string key, string value)
        {
            var setting = await _userSettingsService.GetUserSetting(key);

            if (setting == null)
            {
                await _userSettingsService.CreateUserSetting(new UserSetting
                {
                    Key = key,
                    Value = value,
                    UserId = _profileService.UserProfile.Id
                });
            }
            else
            {
                setting.Value = value;
                await _userSettingsService.UpdateUserSetting(setting);
            }
        }

        /// <summary>
        /// Decides whether userId may log in on this device. Examples: never logged in before gives
        /// true; a stored id of Guid.Empty, the model default, gives true; a stored id equal to
        /// userId gives true; a stored id A with userId B gives false.
        /// </summary>
        public bool CanUserLogin(Guid userId)
        {
            if (!HasLoggedInBefore())
                return true;

            var oldUserId = GetCurrentAppUserId();

            if (userId == oldUserId || oldUserId == Guid.Empty)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Both remote settings are fetched before any write. Each missing setting is created as
        /// "True" remotely and set true locally. When a setting already exists, its value is not
        /// copied into the local user info. The same userInfo object can be saved twice, once per
        /// missing setting.
        /// </summary>
        public async Task SetSettingsIfNeeded()
        {

            var userInfo = await _infoService.GetUserInfo();
            var notificationsSetting = await _userSettingsService.GetUserSetting(AppConstants.SettingConstants.SendLocalNotifications);
            var emailsSetting = await _userSettingsService.GetUserSetting(AppConstants.SettingConstants.SendFollowUpEmails);
            if (notificationsSetting == null)
            {
                await UpdateOrCreateSetting(AppConstants.SettingConstants.SendLocalNotifications, true.ToString());
                userInfo.ShouldSendLocalNotifications = true;
                await _infoService.InsertOrReplaceAsync(userInfo);
            }

            if (emailsSetting == null)
            {
                await UpdateOrCreateSetting(AppConstants.SettingConstants.SendFollowUpEmails, true.ToString());
                userInfo.GetShouldSendFollowUpEmails = true;
                await _infoService.InsertOrReplaceAsync(userInfo);
            }
        }

        /// <summary>
        /// Enabling ties biometric login to whichever user is current at that moment, and disabling
        /// stores Guid.Empty. The change is persisted synchronously.
        /// </summary>
        public void SetFingerprintActiv(bool activ)
        {
            if (activ)
            {
                _settingsStore.FingerprintAuthentificationUser = _settingsStore.CurrentAppUserId;
            }
            else
            {
                _settingsStore.FingerprintAuthentificationUser = Guid.Empty;
            }
            _persistenceService.Settings.InsertOrReplace(_settingsStore);
        }

        /// <summary>
        /// Returns true only while the stored fingerprint user equals the current user id, so
        /// switching to another user turns it false without touching the fingerprint field.
        /// </summary>
        public bool FingerprintActivated()
        {
            return _settingsStore.FingerprintAuthentificationUser == _settingsStore.CurrentAppUserId;
        }

        /// <summary>
        /// This is a local-only flag with no remote setting, and the save is skipped when the flag
        /// is already set.
        /// </summary>
        public async Task UpdateJalbevikGoFinished()
        {
            var userInfo = await _infoService.GetUserInfo();
            if (userInfo.HasJalbevikGoFinished)
            {
                return;
            }
            userInfo.HasJalbevikGoFinished = true;
            await _infoService.InsertOrReplaceAsync(userInfo);
        }

        /// <summary>
        /// In the fallback branch the local flag is known to be false, so neededUpdate equals
        /// hasJalbevikGo. The flag is therefore written only when the module service reports the
        /// last level completed, and the method returns that report. IModuleService is resolved
        /// from the locator on each call rather than in the constructor.
        /// </summary>
        public async Task<bool> HasJalbevikGoFinished()
        {
            var userInfo = await _infoService.GetUserInfo();
            if (userInfo.HasJalbevikGoFinished)
            {
                return true;
            }
            else
            {
                var moduleService = Locator.Current.GetService<IModuleService>();
                var hasJalbevikGo = moduleService.HasLastJalbevikGoLevelCompleted();
                var neededUpdate = userInfo.HasJalbevikGoFinished != hasJalbevikGo;
                if (neededUpdate)
                {
                    userInfo.HasJalbevikGoFinished = hasJalbevikGo;
                    await _infoService.InsertOrReplaceAsync(userInfo);
                }
                return userInfo.HasJalbevikGoFinished;
            }
        }

        /// <summary>
        /// Writes the whole model synchronously, like SetFingerprintActiv.
        /// </summary>
        public void SetAskedforBiometricalAuthentification(bool value)
        {
            _settingsStore.AskedForBiometricalAuthentification = value;
            _persistenceService.Settings.InsertOrReplace(_settingsStore);
        }

        public bool GetAskedforBiometricalAuthentification()
        {
            return _settingsStore.AskedForBiometricalAuthentification;
        }
    }

}
