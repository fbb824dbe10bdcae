// Stand-in for Xamarin.Essentials' Share (a phone package): what is shared is printed on the console.
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Share
    {
        /// <summary>
        /// Prints and completes at once; Xamarin.Essentials opens the share sheet.
        /// </summary>
        public static Task RequestAsync(ShareTextRequest request)
        {
            DeviceConsole.Print("Share", $"text \"{request.Title}\": {request.Text}");
            return Task.CompletedTask;
        }

        public static Task RequestAsync(ShareFileRequest request)
        {
            DeviceConsole.Print("Share", $"file \"{request.Title}\": {request.File.FullPath}");
            return Task.CompletedTask;
        }
    }

    public class ShareTextRequest
    {
        public string Title { get; set; }

        public string Text { get; set; }
    }

    public class ShareFileRequest
    {
        public string Title { get; set; }

        public ShareFile File { get; set; }
    }

    public class ShareFile
    {
        public ShareFile(string fullPath)
        {
            FullPath = fullPath;
        }

        public string FullPath { get; }
    }
}
