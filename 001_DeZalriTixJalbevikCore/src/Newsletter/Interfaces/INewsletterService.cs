using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Newsletter.Interfaces
{
    /// <summary>
    /// Service for personal data
    /// </summary>
    public interface INewsletterService
    {
        /// <summary>
        /// Subscribe to the newsletter
        /// </summary>
        /// <param name="email">The user's email address</param>
        Task<bool> SubscribeNewsletter(string email);
        /// <summary>
        /// Returns no result, unlike SubscribeNewsletter, so callers cannot tell whether the
        /// unsubscribe succeeded.
        /// </summary>
        Task UnSubcribeNewsletter(string email);
    }
}
