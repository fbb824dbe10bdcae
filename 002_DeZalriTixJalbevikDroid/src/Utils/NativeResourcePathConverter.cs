/*
 * Maps a resource file name to the place the app should load it from on Android. The name is
 * either kept unchanged or combined with the image, video or sound directory under the app data
 * directory. The three public methods share GetChangedResourcePath and differ only in the target
 * directory and in whether bundled drawables are checked first.
 */
using System.IO;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Utils.PlatformResources;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Droid.Utils
{
    public class NativeResourcePathConverter : INativeResourcePathConverter
    {
        /// <summary>
        /// Root of all local resource directories; any path that already contains it counts as
        /// converted.
        /// </summary>
        private readonly string _resourcesPath;
        private readonly string _resourceImagePath;
        private readonly string _resourceVideoPath;
        private readonly string _resourceSoundPath;

        public NativeResourcePathConverter()
        {
            var localResourceDirectoryPath = FileSystem.AppDataDirectory;
            var resourcesPath = Path.Combine(localResourceDirectoryPath, AppConstants.AndroidResourceFileNames.ResourceDirectoryPath);
            var resourceImagePath = Path.Combine(localResourceDirectoryPath, AppConstants.AndroidResourceFileNames.ImagesResourceDirectoryPath);
            var resourceVideoPath = Path.Combine(localResourceDirectoryPath, AppConstants.AndroidResourceFileNames.VideosResourceDirectoryPath);
            var resourceSoundPath = Path.Combine(localResourceDirectoryPath, AppConstants.AndroidResourceFileNames.SoundsResourceDirectoryPath);
            _resourcesPath = resourcesPath; 
            _resourceImagePath = resourceImagePath;
            _resourceVideoPath = resourceVideoPath;
            _resourceSoundPath = resourceSoundPath;
        }

        public string GetVideoPath(string originalPath) => GetChangedResourcePath(originalPath, _resourceVideoPath, false);

        public string GetImagePath(string originalPath) => GetChangedResourcePath(originalPath, _resourceImagePath, true);

        public string GetSoundPath(string originalPath) => GetChangedResourcePath(originalPath, _resourceSoundPath, false);

        /// <summary>
        /// Change the path for the different Natives
        /// </summary>
        private string GetChangedResourcePath(string originalPath, string concreteResourcesDirectoryPath, bool isImage)
        {
            var convertedPath = originalPath;
            var currentActivity = Platform.CurrentActivity;
            // This check keeps the directory from being prefixed a second time when an already
            // converted path is passed in again.
            if (originalPath.Contains(_resourcesPath))
            {
                return convertedPath;
            }

            if (isImage)
            {
                // Drawable lookup uses lowercase names without an extension, so "Logo.png" is
                // looked up as "logo".
                var imageResourceNameWithoutExtension = originalPath.ToLower().Replace(".png", "").Replace(".jpg", "").Replace(".jpeg", "");
                // GetIdentifier returns 0 when no drawable has that name; a positive id means the
                // image ships with the app, and the original name is kept.
                if (currentActivity.Resources.GetIdentifier(imageResourceNameWithoutExtension, "drawable", currentActivity.PackageName) > 0)
                {
                    return convertedPath;
                }
            }

            // Example: an image "Logo.png" with no matching drawable becomes the image directory
            // combined with "Logo.png". Videos and sounds always take this branch unless they were
            // already converted.
            convertedPath = Path.Combine(concreteResourcesDirectoryPath, originalPath);
            return convertedPath;
        }
    }
}
