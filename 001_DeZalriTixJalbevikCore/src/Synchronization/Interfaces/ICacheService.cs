using System.Threading.Tasks;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;

namespace De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces
{
    /// <summary>
    /// Keeps progress records locally until they reached the server.
    /// </summary>
    public interface ICacheService
    {
        /// <summary>
        /// Stores the record in the local cache.
        /// </summary>
        Task CacheProgress<T>(Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<T> progress)
            where T : UserProgressValueBase, new();

        /// <summary>
        /// Number of records still waiting for the server.
        /// </summary>
        Task<int> GetUnsynchronizedDataCount();

        /// <summary>
        /// Sends the cached records; returns false when one of them failed.
        /// </summary>
        Task<bool> TrySynchronize();
    }
}
