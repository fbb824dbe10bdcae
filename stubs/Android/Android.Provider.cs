// Stands in for the device: its system settings, each left at its default.
namespace Android.Provider
{
    public static class Settings
    {
        public static class Global
        {
            public const string AnimatorDurationScale = "animator_duration_scale";

            /// <summary>
            /// Nobody has changed a setting on this device, so each has the default asked for.
            /// </summary>
            public static float GetFloat(Android.Content.ContentResolver resolver, string name, float def)
            {
                return def;
            }
        }
    }
}
