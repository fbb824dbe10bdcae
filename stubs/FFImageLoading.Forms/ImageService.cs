// Stand-in for FFImageLoading's ImageService (a phone package): the image cache of the image views.
namespace FFImageLoading
{
    public class ImageService
    {
        public static ImageService Instance { get; } = new ImageService();

        /// <summary>
        /// Drops the decoded images held in memory. The stand-in views decode none, so nothing is
        /// held.
        /// </summary>
        public void InvalidateMemoryCache()
        {
        }
    }

    /// <summary>
    /// A change made to an image before it is shown, such as cutting it to a circle.
    /// </summary>
    public interface ITransformation
    {
    }
}
