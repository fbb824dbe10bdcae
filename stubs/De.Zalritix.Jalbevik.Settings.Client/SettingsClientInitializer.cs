// Stand-in for the settings server's client library, which can't be had: registers its two services.
using De.Zalritix.Jalbevik.Settings.Client.Services;
using Splat;

namespace De.Zalritix.Jalbevik.Settings.Client
{
    public static class SettingsClientInitializer
    {
        /// <summary>
        /// Registers one shared service each; callers must still call Initialize on them before use.
        /// </summary>
        public static void Initialize(IMutableDependencyResolver resolver)
        {
            resolver.RegisterLazySingleton(() => new UserSettingsService(), typeof(IUserSettingsService));
            resolver.RegisterLazySingleton(() => new GlobalSettingsService(), typeof(IGlobalSettingsService));
        }
    }
}
