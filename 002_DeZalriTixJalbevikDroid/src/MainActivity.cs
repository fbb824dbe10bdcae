using Android.App;
using Android.OS;
using De.ZalriTix.Jalbevik.Core;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Utils.PlatformResources;
using De.ZalriTix.Jalbevik.Droid.Reminder.Services;
using De.ZalriTix.Jalbevik.Droid.Services;
using De.ZalriTix.Jalbevik.Droid.Sound.Services;
using De.ZalriTix.Jalbevik.Droid.Utils;
using Splat;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace De.ZalriTix.Jalbevik.Droid
{
    /// <summary>
    /// Starts the app: registers the Android services the core resolves, then loads the core App.
    /// </summary>
    [Activity(Label = "Jalbevik", MainLauncher = true)]
    public class MainActivity : FormsAppCompatActivity
    {
        protected override void OnCreate(Bundle savedInstanceState)
        {
            base.OnCreate(savedInstanceState);

            Xamarin.Essentials.Platform.Init(this, savedInstanceState);
            Forms.Init(this, savedInstanceState);

            RegisterPlatformServices();

            LoadApplication(new App());
        }

        private void RegisterPlatformServices()
        {
            var resolver = Locator.CurrentMutable;

            resolver.RegisterLazySingleton(() => new AudioPlayerService(), typeof(IAudioPlayerService));

            resolver.RegisterLazySingleton(() => new AudioMetadataReader(), typeof(IAudioMetadataReader));

            resolver.RegisterLazySingleton(() => new AndroidReminderNotificationService(), typeof(IReminderNotificationService));

            resolver.RegisterLazySingleton(() => new StatusBarService(), typeof(IStatusBarService));

            resolver.RegisterLazySingleton(() => new ResourcesAccessService(), typeof(IResourcesAccessService));

            resolver.RegisterLazySingleton(() => new NativeResourcePathConverter(), typeof(INativeResourcePathConverter));

            resolver.RegisterLazySingleton(() => new AnimationService(), typeof(IAnimationService));

            resolver.RegisterLazySingleton(() => new WallpaperService(), typeof(IWallpaperService));

            resolver.RegisterLazySingleton(() => new StorageService(), typeof(IStorageService));

            resolver.RegisterLazySingleton(() => new AppSettingsService(), typeof(IAppSettingsService));
        }
    }
}
