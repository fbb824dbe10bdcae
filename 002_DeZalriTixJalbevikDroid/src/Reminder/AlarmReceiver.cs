/*
 * Turns a scheduled broadcast into a visible notification. The reminder service puts the message,
 * title, numeric id and channel name into the intent's extras. OnReceive reads them and builds a
 * notification whose tap opens MainActivity with the same id. It posts the notification under that
 * id, so a later broadcast with the same id replaces the earlier notification instead of adding a
 * second one.
 */
using Android.App;
using Android.Content;
using Android.Graphics;
using Android.OS;
using De.ZalriTix.Jalbevik.Core.Styles;
using Java.Lang;
using Xamarin.Forms.Platform.Android;
using Application = Android.App.Application;

namespace De.ZalriTix.Jalbevik.Droid.Reminder
{
    [BroadcastReceiver]
    public class AlarmReceiver : BroadcastReceiver
    {
        public override void OnReceive(Context context, Intent intent)
        {
            string channelId = "de.zalritix.jalbevik.channel";
            var message = intent.GetStringExtra("message");
            var title = intent.GetStringExtra("title");
            // A missing id falls back to 0. That value then serves both as the pending intent's
            // request code and as the notification id.
            var id = intent.GetIntExtra("id", 0);

            Intent mainIntent = new Intent(context, typeof(MainActivity));
            mainIntent.PutExtra("id", id);
            // CancelCurrent drops any earlier pending intent with this request code, so the opened
            // activity receives the extras of the latest notification.
            PendingIntent pendingIntent = PendingIntent.GetActivity(context, id, mainIntent, PendingIntentFlags.Immutable | PendingIntentFlags.CancelCurrent);
            
            
            var manager = Application.Context.GetSystemService(Context.NotificationService) as NotificationManager;
            var builder = new Notification.Builder(Application.Context)
                .SetContentIntent(pendingIntent)
                .SetSmallIcon(Resource.Drawable.notification_element)
                .SetContentTitle(title)
                .SetColor(SharedValues.MiddleBlue2.ToAndroid().ToArgb())
                .SetContentText(message)
                .SetWhen(JavaSystem.CurrentTimeMillis())
                .SetAutoCancel(true);

            // From API 26 a notification needs a channel; registering the same channel id on each
            // broadcast keeps a single channel rather than adding new ones.
            if (Build.VERSION.SdkInt >= BuildVersionCodes.O)
            {
                var channelName = intent.GetStringExtra("channel_name");
                NotificationChannel notificationChannel = new NotificationChannel(channelId, channelName, NotificationImportance.Default)
                {
                    LockscreenVisibility = NotificationVisibility.Private
                };
                manager.CreateNotificationChannel(notificationChannel);
                builder.SetChannelId(channelId);
            }

            var notification = builder.Build();

            manager.Notify(id, notification);
        }
    }
}
