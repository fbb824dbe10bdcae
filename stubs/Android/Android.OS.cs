// Stands in for the device: the Android version it runs, the saved-state bundle and its shared storage.
using System.IO;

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

    /// <summary>
    /// The device's shared storage: a folder "storage" in the data folder (JALBEVIK_DATA, else
    /// "jalbevik" in the temp folder), with the standard folders in it.
    /// </summary>
    public static class Environment
    {
        public const string DirectoryDownloads = "Download";

        public static Java.IO.File GetExternalStoragePublicDirectory(string type)
        {
            var data = System.Environment.GetEnvironmentVariable("JALBEVIK_DATA");
            var path = Path.Combine(string.IsNullOrEmpty(data) ? Path.Combine(Path.GetTempPath(), "jalbevik") : data, "storage", type);
            Directory.CreateDirectory(path);
            return new Java.IO.File(path);
        }
    }
}
