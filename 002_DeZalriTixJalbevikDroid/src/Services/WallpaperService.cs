using System.IO;
using System.Threading.Tasks;
using Android.App;
using Android.Graphics;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    /// <summary>
    /// Sets the device wallpaper from a picture file, or from a packaged drawable when the image
    /// name is one.
    /// </summary>
    public class WallpaperService : IWallpaperService
    {
        public Task SetWallpaper(string wallpaperImagePath)
        {
            return Task.Run(() =>
            {
                var activity = Platform.CurrentActivity;
                var imagePath = wallpaperImagePath.GetPlatformSpecificImagePath();
                var bitmap = File.Exists(imagePath)
                    ? BitmapFactory.DecodeFile(imagePath)
                    : BitmapFactory.DecodeResource(activity.Resources, activity.Resources.GetIdentifier(Path.GetFileNameWithoutExtension(imagePath).ToLower(), "drawable", activity.PackageName));
                WallpaperManager.GetInstance(activity).SetBitmap(bitmap);
            });
        }
    }
}
