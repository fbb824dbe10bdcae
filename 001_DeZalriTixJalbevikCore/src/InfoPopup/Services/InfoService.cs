/*
 * Decides which single information page the user must see next: update notes, terms of service,
 * privacy policy, or one of two consent declarations. It compares the version numbers stored in
 * one persisted UserInfo record with the current constants in AppConstants. ShowInfoPopupIfNeeded
 * loads or creates that record and sets the five pending flags through UpdateStates. It writes the
 * current version onto the record in memory only, then pushes InfoPopupViewModel with it. The
 * popup saves the record and calls ShowInfoPopupIfNeeded again, so pages appear one at a time
 * until no flag is set and post-login navigation runs.
 */
using System.Linq;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Settings.Client.Services;
using De.Zalritix.Jalbevik.Settings.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces;
using De.ZalriTix.Jalbevik.Core.InfoPopup.Models;
using De.ZalriTix.Jalbevik.Core.Initialization.Helper;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Navigation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using Splat;
using Xamarin.Forms;
using IInfoService = De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces.IInfoService;

namespace De.ZalriTix.Jalbevik.Core.InfoPopup.Services
{
    public class InfoService : BaseCRUDService<UserInfo>, IInfoService
    {
        private INavigationService _navigationService;
        private ITextProvider _textProvider;
        private IUserSettingsService _userSettingsService;
        /// <summary>
        /// Each flag is true when the stored version is below the matching constant; only
        /// UpdateStates assigns them, so IsLastPage and the branches in ShowInfoPopupIfNeeded read
        /// whatever the last UpdateStates call left.
        /// </summary>
        private bool _mustAcceptTOS;
        private bool _mustAcceptPP;
        private bool _mustAcceptConsentDeclaration1;
        private bool _mustAcceptConsentDeclaration2;
        /// <summary>
        /// Pending update notes; on a platform other than Android or iOS, UpdateStates never
        /// assigns it, so it keeps its earlier value (false on a new instance).
        /// </summary>
        private bool _mustSeeAP;

        /// <summary>
        /// Points the inherited CRUD helpers (LoadFirstOrDefaultAsync, InsertAsync, DeleteAllAsync)
        /// at the UserInfo DAO of PersistenceService.
        /// </summary>
        protected override BaseDao<UserInfo> ModelDao => PersistenceService.UserInfo;

        public InfoService()
        {
            // Resolved from the Splat locator at construction, so these services must be
            // registered before an InfoService is created.
            _navigationService = Locator.Current.GetService<INavigationService>();
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _userSettingsService = Locator.Current.GetService<IUserSettingsService>();
        }

        /// <summary>
        /// Shows at most one page per call, in this priority: update notes, terms, privacy policy,
        /// consent 1, consent 2; with nothing pending it hands over to
        /// InitialNavigationHelper.NavigateAfterLogin.
        /// </summary>
        public async Task ShowInfoPopupIfNeeded()
        {
            UserInfo userInfo = await GetUserInfo();
            UpdateStates(userInfo);

            if (_mustSeeAP)
            {
                // Embedded resource name that gets a platform suffix; on any other platform it
                // keeps no suffix and no update-notes version is stamped.
                string path = "De.ZalriTix.Jalbevik.Core.Resources.UpdateNotes.UpdateNotizen";
                if (Device.RuntimePlatform == "Android")
                {
                    // Only the in-memory record is changed here; it is persisted when the popup's
                    // DoneCommand calls InsertOrReplaceAsync.
                    userInfo.SeenUpdateNotesVersion_Android = AppConstants.UpdateNotesVersion_Android;
                    path += "_Android.html";
                }
                else if (Device.RuntimePlatform == "iOS")
                {
                    userInfo.SeenUpdateNotesVersion_iOS = AppConstants.UpdateNotesVersion_iOS;
                    path += "_iOS.html";
                }

                // IsLastPage counts the page being pushed, so a result of true means no further
                // page follows after this one.
                await _navigationService.PushAsync<ViewModels.InfoPopupViewModel>(
                    new ViewModels.InfoPopupViewModel.NavigationParameters()
                    {
                        DocPath = path,
                        ShowAcceptCheckbox = false,
                        Title = _textProvider.GetText("NewUpdateNotes"),
                        UserInfo = userInfo,
                        IsLastPage = IsLastPage()
                    });
            }
            else if (_mustAcceptTOS)
            {
                // The version is stamped before the user ticks the box; the popup keeps its button
                // disabled until the checkbox is toggled, so the record cannot be saved from this
                // page without it.
                userInfo.AcceptedTermsOfServiceVersion = AppConstants.TermsOfServiceVersion;
                await _navigationService.PushAsync<ViewModels.InfoPopupViewModel>(
                    new ViewModels.InfoPopupViewModel.NavigationParameters()
                    {
                        DocPath = "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.AGB.html",
                        ShowAcceptCheckbox = true,
                        Title = _textProvider.GetText("NewTermsOfService"),
                        AcceptText = _textProvider.GetText("AcceptTermsOfService"),
                        UserInfo = userInfo,
                        IsLastPage = IsLastPage()
                    });
            }
            else if (_mustAcceptPP)
            {
                userInfo.AcceptedPrivacyPolicyVersion = AppConstants.PrivacyPolicyVersion;
                await _navigationService.PushAsync<ViewModels.InfoPopupViewModel>(
                    new ViewModels.InfoPopupViewModel.NavigationParameters()
                    {
                        DocPath = "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Datenschutz.html",
                        ShowAcceptCheckbox = true,
                        Title = _textProvider.GetText("NewPrivacyPolicy"),
                        AcceptText = _textProvider.GetText("AcceptPrivacyPolicy"),
                        UserInfo = userInfo,
                        IsLastPage = IsLastPage()
                    });
            }
            else if (_mustAcceptConsentDeclaration1)
            {
                userInfo.AcceptedConsentDeclaration1Version = AppConstants.ConsentDeclaration1Version;
                await _navigationService.PushAsync<ViewModels.InfoPopupViewModel>(
                    new ViewModels.InfoPopupViewModel.NavigationParameters()
                    {
                        DocPath = "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Einwilligung_Teil_1.html",
                        ShowAcceptCheckbox = true,
                        Title = _textProvider.GetText("NewConsentDeclaration1"),
                        AcceptText = _textProvider.GetText("ConsentDeclaration1Text"),
                        UserInfo = userInfo,
                        IsLastPage = IsLastPage()
                    });
            }
            else if (_mustAcceptConsentDeclaration2)
            {
                userInfo.AcceptedConsentDeclaration2Version = AppConstants.ConsentDeclaration2Version;
                await _navigationService.PushAsync<ViewModels.InfoPopupViewModel>(
                    new ViewModels.InfoPopupViewModel.NavigationParameters()
                    {
                        DocPath = "De.ZalriTix.Jalbevik.Core.Resources.TermsOfService.Einwilligung_Teil_2.html",
                        ShowAcceptCheckbox = true,
                        Title = _textProvider.GetText("NewConsentDeclaration2"),
                        AcceptText = _textProvider.GetText("ConsentDeclaration2Text"),
                        UserInfo = userInfo,
                        IsLastPage = IsLastPage()
                    });
            }
            else
                await new InitialNavigationHelper().NavigateAfterLogin();
        }

        /// <summary>
        /// Example: stored AcceptedTermsOfServiceVersion 2 with TermsOfServiceVersion 3 gives
        /// _mustAcceptTOS true; equal or higher stored values give false.
        /// </summary>
        private void UpdateStates(UserInfo userInfo)
        {
            _mustAcceptTOS = (userInfo.AcceptedTermsOfServiceVersion < AppConstants.TermsOfServiceVersion);
            _mustAcceptPP = (userInfo.AcceptedPrivacyPolicyVersion < AppConstants.PrivacyPolicyVersion);
            _mustAcceptConsentDeclaration1 = (userInfo.AcceptedConsentDeclaration1Version < AppConstants.ConsentDeclaration1Version);
            // The second consent declaration is only asked for once HasAnamneseFinished is true;
            // before that, the flag is false whatever versions are stored.
            _mustAcceptConsentDeclaration2 = userInfo.HasAnamneseFinished && (userInfo.AcceptedConsentDeclaration2Version < AppConstants.ConsentDeclaration2Version);
            if (Device.RuntimePlatform == "Android")
            {
                _mustSeeAP = (userInfo.SeenUpdateNotesVersion_Android < AppConstants.UpdateNotesVersion_Android);
            }
            else if (Device.RuntimePlatform == "iOS")
            {
                _mustSeeAP = (userInfo.SeenUpdateNotesVersion_iOS < AppConstants.UpdateNotesVersion_iOS);
            }
        }

        /// <summary>
        /// Returns the first stored record, or creates and inserts one so later calls find it.
        /// </summary>
        public async Task<UserInfo> GetUserInfo()
        {
            var userInfo = await LoadFirstOrDefaultAsync();
            if (userInfo == null)
            {
                userInfo = new UserInfo();
                UserSetting userSetting = await _userSettingsService.GetUserSetting(AppConstants.SettingConstants.SendLocalNotifications);
                // A missing setting counts as enabled; the == comparison is ordinal and
                // case-sensitive, so only the exact text of bool.TrueString ("True") enables it.
                userInfo.ShouldSendLocalNotifications = (userSetting == null || userSetting.Value == bool.TrueString);
                UserSetting userSetting1 = await _userSettingsService.GetUserSetting(AppConstants.SettingConstants.SendFollowUpEmails);
                userInfo.GetShouldSendFollowUpEmails = (userSetting1 == null || userSetting1.Value == bool.TrueString);

                await InsertAsync(userInfo);
            }

            return userInfo;
        }

        /// <summary>
        /// Counts how many flags are set. Example: terms and privacy policy pending gives 2, so the
        /// answer is false and the popup button says next; only privacy policy pending gives 1, so
        /// it is true.
        /// </summary>
        private bool IsLastPage()
        {
            return System.Array.FindAll(new bool[]
                {
                    _mustAcceptTOS, _mustAcceptPP, _mustSeeAP, _mustAcceptConsentDeclaration1,
                    _mustAcceptConsentDeclaration2
                }, x => x == true)
                .Count() <= 1;
        }

        /// <summary>
        /// Has the same side effects as GetUserInfo: it may insert a new record and it overwrites
        /// all five flags.
        /// </summary>
        public async Task<bool> HasSomethingToShow()
        {
            UpdateStates(await GetUserInfo());
            return _mustSeeAP || _mustAcceptPP || _mustAcceptConsentDeclaration1 || _mustAcceptConsentDeclaration2 ||
                   _mustAcceptTOS;
        }

        /// <summary>
        /// Deletes every stored record and writes one marked as current for all documents and both
        /// platforms' update notes. AcceptedConsentDeclaration2Version is left unset, so that
        /// declaration can still be asked for once HasAnamneseFinished is true.
        /// </summary>
        public async Task CreateNewUserInfo()
        {
            await DeleteAllAsync();
            UserInfo userInfo = new UserInfo()
            {
                AcceptedPrivacyPolicyVersion = AppConstants.PrivacyPolicyVersion,
                AcceptedTermsOfServiceVersion = AppConstants.TermsOfServiceVersion,
                AcceptedConsentDeclaration1Version = AppConstants.ConsentDeclaration1Version,
                SeenUpdateNotesVersion_iOS = AppConstants.UpdateNotesVersion_iOS,
                SeenUpdateNotesVersion_Android = AppConstants.UpdateNotesVersion_Android,
                ShouldSendLocalNotifications = true,
                GetShouldSendFollowUpEmails = true
            };

            await InsertAsync(userInfo);
        }
    }
}
