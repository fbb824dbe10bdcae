// Stand-in for Xamarin.Essentials' SecureStorage (a phone package): the values are kept in one file in the data folder.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    /// <summary>
    /// Keeps each value under its key in the file "secure-storage" of the data folder, one
    /// escaped "key=value" line each, so the values outlive a restart of the app.
    /// </summary>
    public static class SecureStorage
    {
        private static readonly object Gate = new object();

        private static string StorageFile => Path.Combine(FileSystem.DataDirectory, "secure-storage");

        /// <summary>
        /// Gives null for a key that holds no value.
        /// </summary>
        public static Task<string> GetAsync(string key)
        {
            lock (Gate)
            {
                Read().TryGetValue(key, out var value);
                return Task.FromResult(value);
            }
        }

        public static Task SetAsync(string key, string value)
        {
            lock (Gate)
            {
                var values = Read();
                values[key] = value;
                Write(values);
            }

            return Task.CompletedTask;
        }

        public static void Remove(string key)
        {
            lock (Gate)
            {
                var values = Read();
                if (values.Remove(key))
                {
                    Write(values);
                }
            }
        }

        private static Dictionary<string, string> Read()
        {
            var values = new Dictionary<string, string>();
            if (!File.Exists(StorageFile))
            {
                return values;
            }

            foreach (var line in File.ReadAllLines(StorageFile))
            {
                var separator = line.IndexOf('=');
                values[Uri.UnescapeDataString(line.Substring(0, separator))] = Uri.UnescapeDataString(line.Substring(separator + 1));
            }

            return values;
        }

        private static void Write(Dictionary<string, string> values)
        {
            Directory.CreateDirectory(FileSystem.DataDirectory);
            File.WriteAllLines(StorageFile, values.Select(pair => Uri.EscapeDataString(pair.Key) + "=" + Uri.EscapeDataString(pair.Value)));
        }
    }
}
