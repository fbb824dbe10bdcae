// Stands in for the device: contexts, intents, receivers, permissions and the installed package.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Android.App;
using Android.Content.PM;

namespace Android
{
    public static class Manifest
    {
        public static class Permission
        {
            public const string PostNotifications = "android.permission.POST_NOTIFICATIONS";
        }
    }
}

namespace Android.Content
{
    public abstract class Context : Java.Lang.Object
    {
        public const string AlarmService = "alarm";
        public const string NotificationService = "notification";

        private static readonly AlarmManager AlarmManager = new AlarmManager();
        private static readonly NotificationManager NotificationManager = new NotificationManager();
        private static readonly HashSet<string> GrantedPermissions = new HashSet<string>();

        public string PackageName => InstalledPackage.Name;

        public ContentResolver ContentResolver { get; } = new ContentResolver();

        /// <summary>
        /// The system opens what the intent asks for, outside the app: printed on the console.
        /// </summary>
        public void StartActivity(Intent intent) => Console.WriteLine($"[Device] Start: {intent.Action} {intent.Data}");

        /// <summary>
        /// The system services are one per device, whichever context asks.
        /// </summary>
        public Java.Lang.Object GetSystemService(string name)
        {
            switch (name)
            {
                case AlarmService:
                    return AlarmManager;
                case NotificationService:
                    return NotificationManager;
                default:
                    return null;
            }
        }

        public Permission CheckSelfPermission(string permission)
        {
            lock (GrantedPermissions)
            {
                return GrantedPermissions.Contains(permission) ? Permission.Granted : Permission.Denied;
            }
        }

        /// <summary>
        /// The user allows each permission the app's manifest declares; one it does not declare is
        /// denied without asking, as on a phone.
        /// </summary>
        internal static void Grant(IEnumerable<string> permissions)
        {
            foreach (var permission in permissions)
            {
                var granted = InstalledPackage.Declares(permission);
                if (granted)
                {
                    lock (GrantedPermissions)
                    {
                        GrantedPermissions.Add(permission);
                    }
                }

                Console.WriteLine($"[Device] Permission: {permission} {(granted ? "granted" : "denied (not in the manifest)")}");
            }
        }
    }

    /// <summary>
    /// The app's package as installed: its name and permissions, read from the AndroidManifest.xml
    /// shipped beside the app.
    /// </summary>
    internal static class InstalledPackage
    {
        private static readonly XNamespace AndroidNamespace = "http://schemas.android.com/apk/res/android";
        private static readonly XElement Manifest = Load();

        internal static string Name => (string)Manifest?.Attribute("package");

        internal static bool Declares(string permission) =>
            Manifest?.Elements("uses-permission").Any(x => (string)x.Attribute(AndroidNamespace + "name") == permission) ?? false;

        private static XElement Load()
        {
            var path = Path.Combine(AppContext.BaseDirectory, "AndroidManifest.xml");
            return File.Exists(path) ? XElement.Load(path) : null;
        }
    }

    /// <summary>
    /// The app's access to the device's content, such as its settings.
    /// </summary>
    public class ContentResolver : Java.Lang.Object
    {
    }

    public abstract class BroadcastReceiver : Java.Lang.Object
    {
        public abstract void OnReceive(Context context, Intent intent);
    }

    [AttributeUsage(AttributeTargets.Class)]
    public sealed class BroadcastReceiverAttribute : Attribute
    {
    }

    public class Intent : Java.Lang.Object
    {
        private readonly Dictionary<string, object> _extras = new Dictionary<string, object>();

        public Intent(Context packageContext, Type type)
        {
            Component = type;
        }

        public Intent(string action, Android.Net.Uri uri)
        {
            Action = action;
            Data = uri;
        }

        public string Action { get; }

        public Android.Net.Uri Data { get; }

        /// <summary>
        /// The activity or receiver class the intent is meant for.
        /// </summary>
        internal Type Component { get; }

        public Intent PutExtra(string name, string value)
        {
            _extras[name] = value;
            return this;
        }

        public Intent PutExtra(string name, int value)
        {
            _extras[name] = value;
            return this;
        }

        public string GetStringExtra(string name) => _extras.TryGetValue(name, out var value) ? value as string : null;

        public int GetIntExtra(string name, int defaultValue) =>
            _extras.TryGetValue(name, out var value) && value is int number ? number : defaultValue;
    }

    public class ClipData : Java.Lang.Object
    {
        public static ClipData NewPlainText(string label, string text) => new ClipData();
    }
}

namespace Android.Content.PM
{
    public enum Permission
    {
        Denied = -1,
        Granted = 0
    }
}

namespace Android.Content.Res
{
    /// <summary>
    /// The app's packaged resources, as its Resource designer class lists them.
    /// </summary>
    public class Resources : Java.Lang.Object
    {
        private readonly Assembly _app;

        internal Resources(Assembly app)
        {
            _app = app;
        }

        /// <summary>
        /// Returns 0 when the app has no resource of that name and type. Names are matched without
        /// case, as the packaging tool lower-cases file names.
        /// </summary>
        public int GetIdentifier(string name, string defType, string defPackage)
        {
            var typeName = char.ToUpperInvariant(defType[0]) + defType.Substring(1);
            var field = _app.GetTypes()
                .Where(x => x.Name == "Resource")
                .Select(x => x.GetNestedType(typeName))
                .Where(x => x != null)
                .SelectMany(x => x.GetFields(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(x => string.Equals(x.Name, name, StringComparison.OrdinalIgnoreCase));
            return field == null ? 0 : (int)field.GetRawConstantValue();
        }

        /// <summary>
        /// The full name of a resource, "package:type/name"; throws NotFoundException for an id the
        /// app does not have.
        /// </summary>
        public string GetResourceName(int resid)
        {
            var field = _app.GetTypes()
                .Where(x => x.Name == "Resource")
                .SelectMany(x => x.GetNestedTypes())
                .SelectMany(x => x.GetFields(BindingFlags.Public | BindingFlags.Static))
                .FirstOrDefault(x => x.IsLiteral && x.FieldType == typeof(int) && (int)x.GetRawConstantValue() == resid)
                ?? throw new NotFoundException("Resource ID #0x" + resid.ToString("x"));
            return $"{InstalledPackage.Name}:{field.DeclaringType.Name.ToLowerInvariant()}/{field.Name}";
        }

        public class NotFoundException : Java.Lang.Exception
        {
            public NotFoundException(string message) : base(message)
            {
            }
        }
    }
}
