// Stands in for the device: the Java base types and exceptions that the Android calls use.
using System;

namespace Java.Lang
{
    /// <summary>
    /// Base of every Android object.
    /// </summary>
    public class Object
    {
    }

    public class Exception : System.Exception
    {
        public Exception()
        {
        }

        public Exception(string message) : base(message)
        {
        }
    }

    /// <summary>
    /// Thrown when a call comes in a state the object does not allow, e.g. starting a stopped player.
    /// </summary>
    public class IllegalStateException : Exception
    {
        public IllegalStateException(string message) : base(message)
        {
        }
    }

    public class IllegalArgumentException : Exception
    {
        public IllegalArgumentException(string message) : base(message)
        {
        }
    }

    public static class JavaSystem
    {
        /// <summary>
        /// Milliseconds since the Unix epoch.
        /// </summary>
        public static long CurrentTimeMillis() => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();
    }
}

namespace Java.IO
{
    public class File : Java.Lang.Object
    {
        public File(string path)
        {
            AbsolutePath = System.IO.Path.GetFullPath(path);
        }

        public string AbsolutePath { get; }
    }

    public class IOException : Java.Lang.Exception
    {
        public IOException(string message) : base(message)
        {
        }
    }
}
