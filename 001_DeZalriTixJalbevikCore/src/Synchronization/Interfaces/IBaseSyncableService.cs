using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces
{
    /// <summary>
    /// An area that restores its local data from the progress bulk downloaded at login.
    /// </summary>
    public interface IBaseSyncableService
    {
        /// <summary>
        /// Picks this area's record out of the bulk and stores it locally.
        /// </summary>
        Task SynchronizeFromBulkAsync(IEnumerable<Zalritix.Jalbevik.UserProgress.SwaggerClient.UserProgress> userProgresses);
    }
}
