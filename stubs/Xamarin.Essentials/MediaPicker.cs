// Stand-in for Xamarin.Essentials' MediaPicker (a phone package): picks the photo a test placed, printed on the console.
using System.Threading.Tasks;
using Xamarin.Forms;

namespace Xamarin.Essentials
{
    public static class MediaPicker
    {
        /// <summary>
        /// For tests only: the path of the photo the user picks the next time the gallery opens.
        /// While it is null, the user leaves the gallery without a photo.
        /// </summary>
        public static string NextPickedPhotoPathForTests { get; set; }

        /// <summary>
        /// Gives null when the user picks nothing.
        /// </summary>
        public static Task<FileResult> PickPhotoAsync() => Open("no photo picked", "photo");

        /// <summary>
        /// The camera gives the photo a test placed in NextPickedPhotoPathForTests, or null.
        /// </summary>
        public static Task<FileResult> CapturePhotoAsync() => Open("no photo taken", "photo taken");

        /// <summary>
        /// The gallery, like the camera, is another app: this one goes to the background while it
        /// shows, and comes back with the photo a test placed, or none.
        /// </summary>
        private static Task<FileResult> Open(string nothing, string photo)
        {
            var path = NextPickedPhotoPathForTests;
            NextPickedPhotoPathForTests = null;
            Application.Current?.SendSleep();
            DeviceConsole.Print("MediaPicker", path == null ? nothing : $"{photo} {path}");
            Application.Current?.SendResume();
            return Task.FromResult(path == null ? null : new FileResult(path));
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
