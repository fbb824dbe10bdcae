// Stands in for the device: its system settings, as a phone leaves them out of the box.
using System.Collections.Generic;
using System.Globalization;
using Android.Content;

namespace Android.Provider
{
    public static class Settings
    {
        /// <summary>
        /// The intent action that opens an app's page in the device settings.
        /// </summary>
        public const string ActionApplicationDetailsSettings = "android.settings.APPLICATION_DETAILS_SETTINGS";

        public static class Global
        {
            public const string AnimatorDurationScale = "animator_duration_scale";

            private static readonly Dictionary<string, string> Values = new Dictionary<string, string>
            {
                [AnimatorDurationScale] = "1.0"
            };

            /// <summary>
            /// The setting's value, or the default given when the device holds none.
            /// </summary>
            public static float GetFloat(ContentResolver resolver, string name, float def) =>
                Values.TryGetValue(name, out var value) ? float.Parse(value, CultureInfo.InvariantCulture) : def;
        }
    }
}

namespace Android.Net
{
    public sealed class Uri : Java.Lang.Object
    {
        private readonly string _text;

        private Uri(string text)
        {
            _text = text;
        }

        public static Uri Parse(string uriString) => new Uri(uriString);

        public override string ToString() => _text;
    }
}
