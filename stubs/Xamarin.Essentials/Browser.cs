// Stand-in for Xamarin.Essentials' Browser (a phone package): opening a page is printed on the console.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Browser
    {
        public static Task OpenAsync(string uri)
        {
            DeviceConsole.Print("Browser", uri);
            return Task.CompletedTask;
        }

        public static Task OpenAsync(Uri uri)
        {
            return OpenAsync(uri.AbsoluteUri);
        }
    }
}
