using Android.Content;
using Android.Provider;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    /// <summary>
    /// Opens this app's page in the device settings, where its permissions are granted.
    /// </summary>
    public class AppSettingsService : IAppSettingsService
    {
        public void OpenAppSettings()
        {
            var activity = Platform.CurrentActivity;
            var intent = new Intent(Settings.ActionApplicationDetailsSettings, Android.Net.Uri.Parse("package:" + activity.PackageName));
            activity.StartActivity(intent);
        }
    }
}
