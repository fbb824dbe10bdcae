// Stands in for the device: the Android version it runs and the saved-state bundle.
namespace Android.OS
{
    public enum BuildVersionCodes
    {
        O = 26,
        Tiramisu = 33
    }

    public class Build
    {
        public class VERSION
        {
            /// <summary>
            /// The device runs Android 13.
            /// </summary>
            public static BuildVersionCodes SdkInt => BuildVersionCodes.Tiramisu;
        }
    }

    /// <summary>
    /// The state an activity saved; the device starts each activity afresh, without one.
    /// </summary>
    public class Bundle : Java.Lang.Object
    {
    }
}
