using System;
using System.Diagnostics;
using System.IO;
using System.IO.Compression;
using System.Net.Http;
using System.Security.Cryptography;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.Common.Constants;
using De.ZalriTix.Jalbevik.Core.Initialization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Utils;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Services
{
    /// <summary>
    /// Fetches the app data archive (sounds, videos, images) from the file server and unpacks it
    /// into the app data folder, where its Resources/... paths are the ones the native resource
    /// path converter reads. The archive is kept, so its checksum tells on the next start whether
    /// the server has newer data.
    /// </summary>
    public class InitialDownloadService : IInitialDownloadService
    {
        private static readonly HttpClient HttpClient = new HttpClient();

        public event EventHandler<DownloadProgressEventArgs> DownloadProgress;

        private static string ArchivePath => Path.Combine(FileSystem.AppDataDirectory, AppConstants.CurrentOBBFileName);

        /// <summary>
        /// Returns true when new data was downloaded and unpacked, false when the kept archive
        /// already matches the server's checksum. Throws when the download fails or its checksum
        /// does not match, after reporting Failed.
        /// </summary>
        public async Task<bool> CheckAndDownloadInitialData()
        {
            try
            {
                var checksum = (await HttpClient.GetStringAsync(ApiClientConstants.FileServerChecksumFileUrl)).Trim().ToLowerInvariant();

                if (File.Exists(ArchivePath) && GetChecksum(ArchivePath) == checksum)
                {
                    return false;
                }

                var downloadPath = ArchivePath + ".download";
                await Download($"{ApiClientConstants.FileServerUrl}{AppConstants.CurrentOBBFileName}", downloadPath);

                if (GetChecksum(downloadPath) != checksum)
                {
                    File.Delete(downloadPath);
                    throw new InvalidDataException("The app data archive does not match its checksum.");
                }

                await Task.Run(() => Extract(downloadPath, FileSystem.AppDataDirectory));

                // Kept only after it was unpacked completely, so an interrupted start downloads
                // again.
                File.Delete(ArchivePath);
                File.Move(downloadPath, ArchivePath);

                OnDownloadProgress(DownloadProgressEventArgs.Completed);
                return true;
            }
            catch (Exception)
            {
                OnDownloadProgress(DownloadProgressEventArgs.Failed);
                throw;
            }
        }

        /// <summary>
        /// Reports bytes received, total bytes (-1 when the server sends no length), speed in
        /// bytes per second and the seconds remaining after each block.
        /// </summary>
        private async Task Download(string url, string targetPath)
        {
            using (var response = await HttpClient.GetAsync(url, HttpCompletionOption.ResponseHeadersRead))
            {
                response.EnsureSuccessStatusCode();
                var total = response.Content.Headers.ContentLength ?? -1;

                using (var source = await response.Content.ReadAsStreamAsync())
                using (var target = File.Create(targetPath))
                {
                    var buffer = new byte[81920];
                    var stopwatch = Stopwatch.StartNew();
                    long received = 0;
                    int read;
                    while ((read = await source.ReadAsync(buffer, 0, buffer.Length)) > 0)
                    {
                        await target.WriteAsync(buffer, 0, read);
                        received += read;

                        var speed = (float)(received / Math.Max(stopwatch.Elapsed.TotalSeconds, 0.001));
                        var remaining = total > 0 ? (long)((total - received) / speed) : -1;
                        OnDownloadProgress(new DownloadProgressEventArgs(speed, received, total, remaining));
                    }
                }
            }
        }

        /// <summary>
        /// Unpacks every entry below the target folder, replacing files of an earlier download.
        /// </summary>
        private void Extract(string archivePath, string targetDirectory)
        {
            using (var archive = ZipFile.OpenRead(archivePath))
            {
                var count = archive.Entries.Count;
                for (var i = 0; i < count; i++)
                {
                    var entry = archive.Entries[i];
                    OnDownloadProgress(new DownloadProgressEventArgs(count, i + 1));

                    var destination = Path.Combine(targetDirectory, entry.FullName);
                    // Entries without a file name are folders.
                    if (string.IsNullOrEmpty(entry.Name))
                    {
                        Directory.CreateDirectory(destination);
                        continue;
                    }

                    Directory.CreateDirectory(Path.GetDirectoryName(destination));
                    entry.ExtractToFile(destination, true);
                }
            }
        }

        /// <summary>
        /// Lowercase hex MD5 of the file, the form the checksum file holds.
        /// </summary>
        private static string GetChecksum(string path)
        {
            using (var md5 = MD5.Create())
            using (var stream = File.OpenRead(path))
            {
                return BitConverter.ToString(md5.ComputeHash(stream)).Replace("-", string.Empty).ToLowerInvariant();
            }
        }

        private void OnDownloadProgress(DownloadProgressEventArgs args)
        {
            DownloadProgress?.Invoke(this, args);
        }
    }
}
