// Stand-in for the notification server's client library, which can't be had: registers its service.
using De.Zalritix.Jalbevik.Notification.Client.Services;
using Splat;

namespace De.Zalritix.Jalbevik.Notification.Client
{
    public static class NotificationClientInitializer
    {
        /// <summary>
        /// Registers one shared service; callers must still call Initialize on it before use.
        /// </summary>
        public static void Initialize(IMutableDependencyResolver resolver)
        {
            resolver.RegisterLazySingleton(() => new NotificationService(), typeof(INotificationService));
        }
    }
}
