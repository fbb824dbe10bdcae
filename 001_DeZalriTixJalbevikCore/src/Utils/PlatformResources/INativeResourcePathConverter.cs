namespace De.ZalriTix.Jalbevik.Core.Utils.PlatformResources
{
    public interface INativeResourcePathConverter
    {
        /// <summary>
        /// Maps a bundled video name to the path the platform keeps it under.
        /// </summary>
        string GetVideoPath(string originalPath);

        /// <summary>
        /// Maps a bundled image name to the path the platform keeps it under; a packaged image keeps
        /// its name.
        /// </summary>
        string GetImagePath(string originalPath);

        /// <summary>
        /// Maps a bundled sound name to the path the platform keeps it under.
        /// </summary>
        string GetSoundPath(string originalPath);
    }
}
