// Stand-in for Xamarin.Essentials' MediaPicker (a phone package): asks on the console for the picture file to pick (or picks the photo a test placed), printed on the console.
using System;
using System.IO;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        /// <summary>
        /// The user's choice while the gallery or the camera is open; null while neither is.
        /// </summary>
        private static TaskCompletionSource<string> _open;

        /// <summary>
        /// For tests only: the path of the photo the user picks the next time the gallery opens,
        /// without being asked. While it is null, the gallery asks for a picture file.
        /// </summary>
        public static string NextPickedPhotoPathForTests { get; set; }

        /// <summary>
        /// Whether the gallery or the camera is open, waiting for the user's choice.
        /// </summary>
        public static bool IsOpen => _open != null;

        /// <summary>
        /// Gives null when the user picks nothing.
        /// </summary>
        public static Task<FileResult> PickPhotoAsync() => Open("gallery", "no photo picked", "photo");

        /// <summary>
        /// The camera gives the photo a test placed in NextPickedPhotoPathForTests, else the
        /// picture file the user names, or null.
        /// </summary>
        public static Task<FileResult> CapturePhotoAsync() => Open("camera", "no photo taken", "photo taken");

        /// <summary>
        /// The user's choice in the open gallery or camera: a picture file's path, or empty for
        /// none. As on a phone, the app gets a copy of the file in a folder of its own in its
        /// cache. Runs on the main thread.
        /// </summary>
        public static void Choose(string path)
        {
            var open = _open ?? throw new InvalidOperationException("Neither the gallery nor the camera is open.");
            if (!string.IsNullOrEmpty(path) && !File.Exists(path))
            {
                throw new ArgumentException($"No picture file at \"{path}\".");
            }

            _open = null;
            if (string.IsNullOrEmpty(path))
            {
                open.SetResult(null);
                return;
            }

            var copy = Path.Combine(Directory.CreateDirectory(Path.Combine(FileSystem.CacheDirectory, Guid.NewGuid().ToString("N"))).FullName, Path.GetFileName(path));
            File.Copy(path, copy);
            open.SetResult(copy);
        }

        /// <summary>
        /// The gallery, like the camera, is another app: this one goes to the background while it
        /// shows, and comes back with the photo a test placed, else the one the user chooses, or
        /// none.
        /// </summary>
        private static async Task<FileResult> Open(string app, string nothing, string photo)
        {
            var path = NextPickedPhotoPathForTests;
            NextPickedPhotoPathForTests = null;
            Application.Current?.SendSleep();
            if (path == null)
            {
                _open = new TaskCompletionSource<string>();
                DeviceConsole.Print("MediaPicker", $"{app} open: type the path of a picture file (empty: none)");
                path = await _open.Task;
            }

            DeviceConsole.Print("MediaPicker", path == null ? nothing : $"{photo} {path}");
            Application.Current?.SendResume();
            return path == null ? null : new FileResult(path);
        }
    }

    public class FileResult
    {
        public FileResult(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
