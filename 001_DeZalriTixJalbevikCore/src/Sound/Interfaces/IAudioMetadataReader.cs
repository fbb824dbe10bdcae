namespace De.ZalriTix.Jalbevik.Core.Sound.Interfaces
{
    public interface IAudioMetadataReader
    {
        // Returns the duration in milliseconds.
        int Duration(string path);
    }
}
