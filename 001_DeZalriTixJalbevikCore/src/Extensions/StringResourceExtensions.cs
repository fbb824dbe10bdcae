/*
 * Turns shared resource paths into platform paths. On each call it asks Splat's locator for the
 * registered INativeResourcePathConverter, so a converter must be registered before any of the
 * video, image or sound methods runs. GetFileName instead removes the directory and extension:
 * "img/logo.png" gives "logo".
 */
using System.IO;
using De.ZalriTix.Jalbevik.Core.Utils.PlatformResources;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class StringResourceExtensions
    {
        public static string GetPlatformSpecificVideoPath(this string originalPath)
        {
            return Locator.Current.GetService<INativeResourcePathConverter>()
               .GetVideoPath(originalPath);
        }

        public static string GetPlatformSpecificImagePath(this string originalPath)
        {
            return Locator.Current.GetService<INativeResourcePathConverter>()
                .GetImagePath(originalPath);
        }

        public static string GetPlatformSpecificSoundPath(this string originalPath)
        {
            return Locator.Current.GetService<INativeResourcePathConverter>()
                .GetSoundPath(originalPath);
        }

        public static string GetFileName(this string originalPath)
        {
            return Path.GetFileNameWithoutExtension(originalPath);
        }
    }
}
