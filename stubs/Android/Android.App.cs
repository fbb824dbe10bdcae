// Stands in for the device: activities, the application context, alarms, notifications and the wallpaper.
using System;
using System.Collections.Generic;
using System.Threading;
using Android.Content;
using Android.Content.Res;
using Android.OS;
using Android.Views;
using Java.Lang;
using Xamarin.Forms;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }

        /// <summary>
        /// The activity the launcher starts.
        /// </summary>
        public bool MainLauncher { get; set; }
    }

    public class Activity : Context
    {
        private Window _window;

        public Window Window => _window ?? (_window = new Window());

        public Resources Resources => new Resources(GetType().Assembly);

        /// <summary>
        /// The system's call that starts the activity.
        /// </summary>
        public void PerformCreate(Bundle savedInstanceState) => OnCreate(savedInstanceState);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        /// <summary>
        /// The permission dialog: see <see cref="Context.Grant"/>.
        /// </summary>
        public void RequestPermissions(string[] permissions, int requestCode) => Grant(permissions);
    }

    public class Application : Context
    {
        /// <summary>
        /// The app's own context, there before any activity.
        /// </summary>
        public static Context Context { get; } = new Application();
    }

    [Flags]
    public enum PendingIntentFlags
    {
        Immutable = 0x04000000,
        UpdateCurrent = 0x08000000,
        CancelCurrent = 0x10000000
    }

    /// <summary>
    /// An intent handed to the system to send later. Two pending intents are the same when they are
    /// of one kind, with one request code, for one class; their extras do not count.
    /// </summary>
    public sealed class PendingIntent : Java.Lang.Object
    {
        private readonly bool _broadcast;
        private readonly int _requestCode;

        private PendingIntent(bool broadcast, Context context, int requestCode, Intent intent)
        {
            _broadcast = broadcast;
            _requestCode = requestCode;
            Context = context;
            Intent = intent;
        }

        internal Context Context { get; }

        internal Intent Intent { get; }

        public static PendingIntent GetActivity(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(false, context, requestCode, intent);

        public static PendingIntent GetBroadcast(Context context, int requestCode, Intent intent, PendingIntentFlags flags) =>
            new PendingIntent(true, context, requestCode, intent);

        /// <summary>
        /// Delivers a broadcast to a new instance of its receiver class, on the main thread.
        /// </summary>
        internal void Send()
        {
            if (_broadcast)
            {
                var receiver = (BroadcastReceiver)Activator.CreateInstance(Intent.Component);
                Device.BeginInvokeOnMainThread(() => receiver.OnReceive(Context, Intent));
            }
        }

        public override bool Equals(object obj) =>
            obj is PendingIntent other && other._broadcast == _broadcast && other._requestCode == _requestCode && other.Intent.Component == Intent.Component;

        public override int GetHashCode() => (_broadcast, _requestCode, Intent.Component).GetHashCode();

        public override string ToString() => $"{Intent.Component.Name} #{_requestCode}";
    }

    public enum AlarmType
    {
        RtcWakeup = 0
    }

    public class AlarmManager : Java.Lang.Object
    {
        /// <summary>
        /// The longest wait one timer takes; a later alarm waits again when it is reached.
        /// </summary>
        private const long LongestWait = 0xFFFFFFFE;

        private readonly Dictionary<PendingIntent, Timer> _alarms = new Dictionary<PendingIntent, Timer>();

        /// <summary>
        /// Sends the intent at the given wall-clock time (milliseconds since the epoch); an alarm set
        /// for the same pending intent is replaced.
        /// </summary>
        public void Set(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            lock (_alarms)
            {
                Remove(operation);
                var wait = System.Math.Min(LongestWait, System.Math.Max(0, triggerAtMillis - JavaSystem.CurrentTimeMillis()));
                _alarms[operation] = new Timer(_ => Fire(type, triggerAtMillis, operation), null, wait, Timeout.Infinite);
            }

            Console.WriteLine($"[Device] Alarm: {operation} at {DateTimeOffset.FromUnixTimeMilliseconds(triggerAtMillis).ToLocalTime():yyyy-MM-dd HH:mm:ss}");
        }

        public void Cancel(PendingIntent operation)
        {
            bool removed;
            lock (_alarms)
            {
                removed = Remove(operation);
            }

            if (removed)
            {
                Console.WriteLine($"[Device] Alarm cancelled: {operation}");
            }
        }

        private void Fire(AlarmType type, long triggerAtMillis, PendingIntent operation)
        {
            if (triggerAtMillis > JavaSystem.CurrentTimeMillis())
            {
                Set(type, triggerAtMillis, operation);
                return;
            }

            lock (_alarms)
            {
                if (!Remove(operation))
                {
                    return;
                }
            }

            operation.Send();
        }

        private bool Remove(PendingIntent operation)
        {
            if (!_alarms.TryGetValue(operation, out var timer))
            {
                return false;
            }

            timer.Dispose();
            _alarms.Remove(operation);
            return true;
        }
    }

    public enum NotificationImportance
    {
        Default = 3
    }

    public enum NotificationVisibility
    {
        Private = 0
    }

    public class NotificationChannel : Java.Lang.Object
    {
        public NotificationChannel(string id, string name, NotificationImportance importance)
        {
        }

        public NotificationVisibility LockscreenVisibility { get; set; }
    }

    public class Notification : Java.Lang.Object
    {
        internal string Title { get; private set; }

        internal string Text { get; private set; }

        public class Builder
        {
            private readonly Notification _notification = new Notification();

            public Builder(Context context)
            {
            }

            public Builder SetContentIntent(PendingIntent intent) => this;

            public Builder SetSmallIcon(int icon) => this;

            public Builder SetContentTitle(string title)
            {
                _notification.Title = title;
                return this;
            }

            public Builder SetColor(int argb) => this;

            public Builder SetContentText(string text)
            {
                _notification.Text = text;
                return this;
            }

            public Builder SetWhen(long when) => this;

            public Builder SetAutoCancel(bool autoCancel) => this;

            public Builder SetChannelId(string channelId) => this;

            public Notification Build() => _notification;
        }
    }

    /// <summary>
    /// The notification shade: each notification shown is printed on the console.
    /// </summary>
    public class NotificationManager : Java.Lang.Object
    {
        private readonly Dictionary<int, Notification> _shown = new Dictionary<int, Notification>();

        public void CreateNotificationChannel(NotificationChannel channel)
        {
        }

        public void Notify(int id, Notification notification)
        {
            lock (_shown)
            {
                _shown[id] = notification;
            }

            Console.WriteLine($"[Device] Notification: {notification.Title}: {notification.Text}");
        }

        internal void Cancel(int id)
        {
            Notification notification;
            lock (_shown)
            {
                if (!_shown.TryGetValue(id, out notification))
                {
                    return;
                }

                _shown.Remove(id);
            }

            Console.WriteLine($"[Device] Notification removed: {notification.Title}");
        }
    }

    /// <summary>
    /// The device's wallpaper: the picture set is printed on the console.
    /// </summary>
    public class WallpaperManager : Java.Lang.Object
    {
        private static readonly WallpaperManager Instance = new WallpaperManager();

        public static WallpaperManager GetInstance(Context context) => Instance;

        public void SetBitmap(Android.Graphics.Bitmap bitmap) =>
            Console.WriteLine($"[Device] Wallpaper: {bitmap.Source}");
    }
}
