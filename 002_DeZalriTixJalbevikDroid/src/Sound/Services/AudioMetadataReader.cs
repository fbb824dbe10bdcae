/*
 * Reads an audio file's length in milliseconds. One MediaMetadataRetriever is reused for every
 * call, and each call first points it at the new path.
 */
using Android.Media;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using Java.Lang;
using Exception = System.Exception;

namespace De.ZalriTix.Jalbevik.Droid.Sound.Services
{
    public class AudioMetadataReader : IAudioMetadataReader
    {
        private readonly MediaMetadataRetriever _metadataReader = new MediaMetadataRetriever();

        public int Duration(string path)
        {
            try
            {
                _metadataReader.SetDataSource(path);
                return int.Parse(_metadataReader.ExtractMetadata(MetadataKey.Duration));
            }
            catch (IllegalArgumentException ex)
            {
                // An unreadable path surfaces as a .NET ArgumentException carrying the path, with
                // the Java exception kept as inner exception.
                throw new System.ArgumentException("Can't get Duration for path: " + path, ex);
            }
        }
    }
}
