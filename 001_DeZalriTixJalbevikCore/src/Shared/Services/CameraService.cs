using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Login.Helper;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    /// <summary>
    /// Takes a photo with the device camera and returns the path of the image file.
    /// </summary>
    public class CameraService : ICameraService
    {
        private readonly IPermissionService _permissionService;

        public CameraService()
        {
            _permissionService = Locator.Current.GetService<IPermissionService>();
        }

        /// <summary>
        /// The camera app sends this app to the background, so the lock gets more time.
        /// </summary>
        public async Task<string> TakePhotoAsyncOrThrow()
        {
            Locator.Current.GetService<LockHelper>().AllowMoreTime = true;
            return (await MediaPicker.CapturePhotoAsync())?.FullPath;
        }

        public async Task<string> TakePhotoAsync()
        {
            try
            {
                return await TakePhotoAsyncOrThrow();
            }
            catch (PermissionException)
            {
                await _permissionService.ShowGoToSettingsDialog("StoragePermissionFailTitle", "StoragePermissionFailText");
            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }
    }
}
