/*
 * Declares the user info service: CRUD and user-progress synchronization of UserInfo records, plus
 * showing an info popup when needed, checking for content to show, and creating or reading the
 * user's info.
 */
using De.ZalriTix.Jalbevik.Core.InfoPopup.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.InfoPopup.Interfaces
{
    public interface IInfoService : ICRUDService<UserInfo>, IBaseUserProgressSyncService<UserInfo>, IBaseUserProgressSyncService, IBaseSyncableService
    {
        Task ShowInfoPopupIfNeeded ();

        Task<bool> HasSomethingToShow();

        Task CreateNewUserInfo();

        Task<UserInfo> GetUserInfo();
    }
}
