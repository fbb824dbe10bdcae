// Stands in for the device: an Android colour, and pictures as the device reads them (not decoded:
// a picture keeps where it was read from).
using Android.Content.Res;

namespace Android.Graphics
{
    public struct Color
    {
        public Color(byte r, byte g, byte b, byte a)
        {
            R = r;
            G = g;
            B = b;
            A = a;
        }

        public byte A { get; }

        public byte R { get; }

        public byte G { get; }

        public byte B { get; }

        public int ToArgb() => (A << 24) | (R << 16) | (G << 8) | B;

        public override string ToString() => $"#{A:X2}{R:X2}{G:X2}{B:X2}";
    }

    public class Bitmap : Java.Lang.Object
    {
        internal Bitmap(string source)
        {
            Source = source;
        }

        /// <summary>
        /// The file or resource the picture was read from.
        /// </summary>
        internal string Source { get; }
    }

    public static class BitmapFactory
    {
        /// <summary>
        /// Returns null when there is no file at the path, as a phone does for a file it cannot read.
        /// </summary>
        public static Bitmap DecodeFile(string pathName) => System.IO.File.Exists(pathName) ? new Bitmap(pathName) : null;

        public static Bitmap DecodeResource(Resources res, int id) => new Bitmap(res.GetResourceName(id));
    }
}
