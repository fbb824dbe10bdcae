/*
 * Sets the device wallpaper from an image path, asynchronously.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IWallpaperService
    {
        Task SetWallpaper(string wallpaperImagePath);
    }
}
