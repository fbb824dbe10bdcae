/*
 * Registers UserProgressService in a Splat resolver as a lazily created singleton for
 * IUserProgressService, built on first resolve.
 */
using De.Zalritix.Jalbevik.UserProgress.Client.Services;
using Splat;

namespace De.Zalritix.Jalbevik.UserProgress.Client
{
    public static class UserProgressClientInitializer
    {
        public static void Initialize(IMutableDependencyResolver resolver)
        {
            resolver.RegisterLazySingleton(() => new UserProgressService(), typeof(IUserProgressService));
        }
    }
}
