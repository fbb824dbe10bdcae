/*
 * Lets the user pick one photo through MediaPicker and returns its file path.
 * PickPhotoAsyncOrThrow sets AllowMoreTime on the LockHelper from Splat's Locator before opening
 * the picker and lets exceptions through; PickPhotoAsync wraps it and returns null on every
 * failure.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Login.Helper;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Splat;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Services
{
    public class PhoneGalleryService : IPhoneGalleryService
    {
        private readonly IPermissionService _permissionService;

        public PhoneGalleryService()
        {
            _permissionService = Locator.Current.GetService<IPermissionService>();
        }
        public async Task<string> PickPhotoAsyncOrThrow()
        {
            Locator.Current.GetService<LockHelper>().AllowMoreTime = true;
            // Null when the user cancels the picker.
            return (await MediaPicker.PickPhotoAsync())?.FullPath;
        }

        public async Task<string> PickPhotoAsync()
        {
            try
            {
                return await PickPhotoAsyncOrThrow();
            }
            catch (PermissionException)
            {
                // A permission failure shows the settings dialog, then falls through to return
                // null.
                await _permissionService.ShowGoToSettingsDialog("StoragePermissionFailTitle", "StoragePermissionReadFailText");
            }
            catch (Exception)
            {
                return null;
            }

            return null;
        }
    }
}
