// Stand-in for Xamarin.Essentials' FileSystem (a phone package): the app's folders under one data folder on this machine.
using System;
using System.IO;

namespace Xamarin.Essentials
{
    /// <summary>
    /// The app's own folders. They lie under the data folder that the JALBEVIK_DATA setting names
    /// ("jalbevik" in the temp folder when it is unset) and are created on first use.
    /// </summary>
    public static class FileSystem
    {
        public static string AppDataDirectory => Folder("files");

        public static string CacheDirectory => Folder("cache");

        internal static string DataDirectory
        {
            get
            {
                var data = Environment.GetEnvironmentVariable("JALBEVIK_DATA");
                return string.IsNullOrEmpty(data) ? Path.Combine(Path.GetTempPath(), "jalbevik") : data;
            }
        }

        private static string Folder(string name)
        {
            var path = Path.Combine(DataDirectory, name);
            Directory.CreateDirectory(path);
            return path;
        }
    }
}
