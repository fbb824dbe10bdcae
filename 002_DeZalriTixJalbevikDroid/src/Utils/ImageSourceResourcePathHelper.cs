/*
 * Rewrites the image source of Forms buttons, images and cached images when the shared path
 * converter maps the file name to a different location. Only file-based sources are touched, and
 * each ManipulateSourceIfNeeded overload reports whether it replaced the source. The helper also
 * exposes the platform's local image directory, which ResourcesAccessService searches when no
 * bundled drawable matches.
 */
using System.IO;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Utils.PlatformResources;
using FFImageLoading.Forms;
using Splat;
using Xamarin.Essentials;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Droid.Utils
{
    public class ImageSourceResourcePathHelper
    {
        private readonly INativeResourcePathConverter _nativeResourcePathConverter;
        
        public ImageSourceResourcePathHelper()
        {
            // The converter is resolved once from the Splat service locator, so it has to be
            // registered before this helper is constructed.
            _nativeResourcePathConverter = Splat.Locator.Current.GetService<INativeResourcePathConverter>();
            if (Device.RuntimePlatform == Device.Android)
            {
                // On Android the image directory lies under the app data directory; on other
                // platforms the constant is used as it stands.
                var localImageDirectoryPath = Path.Combine(FileSystem.AppDataDirectory, AppConstants.AndroidResourceFileNames.ImagesResourceDirectoryPath);
                LocalResourceImageDirectoryPath = localImageDirectoryPath;
            }
            else
            {
                LocalResourceImageDirectoryPath = AppConstants.IosResourceFileNames.ImagesResourceDirectoryPath;
            }
        }

        public string LocalResourceImageDirectoryPath { get; }

        public bool ManipulateSourceIfNeeded(Button button)
        {
            var convertedPath = GetNewSourceIfNeeded(button.ImageSource);
            if (!string.IsNullOrEmpty(convertedPath))
            {
                // Assigning a string relies on the Forms conversion from a string to a file image
                // source.
                button.ImageSource = convertedPath;
                return true;
            }

            return false;
        }

        public bool ManipulateSourceIfNeeded(Xamarin.Forms.Image imageView)
        {
            var convertedPath = GetNewSourceIfNeeded(imageView.Source);
            if (!string.IsNullOrEmpty(convertedPath))
            {
                imageView.Source = convertedPath;
                return true;
            }

            return false;
        }

        public bool ManipulateSourceIfNeeded(CachedImage imageView)
        {
            var convertedPath = GetNewSourceIfNeeded(imageView.Source);
            if (!string.IsNullOrEmpty(convertedPath))
            {
                imageView.Source = convertedPath;
                return true;
            }

            return false;
        }

        private string GetNewSourceIfNeeded(ImageSource source)
        {
            // URI, stream and other non-file sources yield no path and are left unchanged.
            var imageSourceFilePath = source is FileImageSource fileSource ? fileSource.File : null;
            var convertedPath = string.Empty;
            if (!string.IsNullOrEmpty(imageSourceFilePath))
            {
                var newConvertedPath = _nativeResourcePathConverter.GetImagePath(imageSourceFilePath);
                // An empty result means no change: either the source had no file path or the
                // converter returned the same path, e.g. for a drawable bundled with the app.
                if (newConvertedPath != imageSourceFilePath)
                {
                    convertedPath = newConvertedPath;
                }
            }

            return convertedPath;
        }
    }
}
