/*
 * Requests a platform permission chosen by the type T, which must derive from
 * BasePlatformPermission and have a parameterless constructor; the title and message keys are
 * optional.
 */
using Xamarin.Essentials;
using static Xamarin.Essentials.Permissions;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IPermissionService
    {
        Task<bool> GetPermissionAsync<T>(string titleKey = null, string messageKey = null) where T : BasePlatformPermission, new();

        Task ShowGoToSettingsDialog(string titleKey, string messageKey);

        Task AskFriendlyForMediaPermissions();
    }
}
