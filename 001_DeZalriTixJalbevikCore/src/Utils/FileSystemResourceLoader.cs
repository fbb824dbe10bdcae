using System.IO;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Utils
{
    public static class FileSystemResourceLoader
    {   
        private const string LocalResourcesDir = "LocalResources";

        /// <summary>
        /// This method wirtes the stream data into a file that is located in Filesystem.
        /// Here will be used the default "AppDataDirectory".
        /// If the file already exists in FileSystem, it is left unchanged and its path is returned.
        /// </summary>
        /// <returns>returns the absolute path of the file in filesystem</returns>
        /// <param name="name">Name.</param>
        /// <param name="dataStream">Data stream.</param>
        public static async Task<string> GetOrCreateFileFromFileSystemAsync(string name, Stream dataStream)
        {
            // Files go into a fixed subfolder of the app data directory.
            var documentDir = Path.Combine(FileSystem.AppDataDirectory, LocalResourcesDir);
            if (!Directory.Exists(documentDir)) Directory.CreateDirectory(documentDir);
            var filePath = Path.Combine(documentDir, name);
            // An existing file is returned unchanged and dataStream is not read, so cached content
            // is never refreshed.
            if (File.Exists(filePath)) return filePath;

            // dataStream stays owned by the caller; only the file stream is disposed here.
            using(var fileStream = File.OpenWrite(filePath))
            {
                await dataStream.CopyToAsync(fileStream);
                return filePath;
            }
        }
    }
}
