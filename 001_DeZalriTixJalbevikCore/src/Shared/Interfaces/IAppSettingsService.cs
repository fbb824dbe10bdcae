/*
 * One synchronous void call that opens the app's settings.
 */
namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IAppSettingsService
    {
        void OpenAppSettings();
    }
}
