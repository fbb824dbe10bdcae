// Stands in for the device: the support library's access to the notification shade.
using Android.App;
using Android.Content;

namespace AndroidX.Core.App
{
    public class NotificationManagerCompat : Java.Lang.Object
    {
        private readonly NotificationManager _manager;

        private NotificationManagerCompat(NotificationManager manager)
        {
            _manager = manager;
        }

        public static NotificationManagerCompat From(Context context) =>
            new NotificationManagerCompat((NotificationManager)context.GetSystemService(Context.NotificationService));

        /// <summary>
        /// Removes the notification with that id, if it is shown.
        /// </summary>
        public void Cancel(int id) => _manager.Cancel(id);
    }
}
