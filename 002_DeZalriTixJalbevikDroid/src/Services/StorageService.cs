/*
 * Copies a file from a path on disk into the public Downloads folder, reporting the outcome as a
 * bool instead of throwing.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    /// <summary>
    /// Copies a file of the app into the device's public downloads folder.
    /// </summary>
    public class StorageService : IStorageService
    {
        public async Task<bool> CopyFromAssetsToDownloads(string filePath, string outFileName)
        {
            try
            {
                // The target is Downloads plus outFileName; File.Create overwrites an existing
                // file of that name.
                var downloads = Android.OS.Environment.GetExternalStoragePublicDirectory(Android.OS.Environment.DirectoryDownloads);
                using (var source = File.OpenRead(filePath))
                using (var target = File.Create(Path.Combine(downloads.AbsolutePath, outFileName)))
                {
                    await source.CopyToAsync(target);
                }

                return true;
            }
            catch (Exception)
            {
                // Any exception, such as a missing source file or denied storage access, becomes
                // false.
                return false;
            }
        }
    }
}
