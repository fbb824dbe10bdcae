using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces
{
    /// <summary>
    /// Restores every area from the server's progress.
    /// </summary>
    public interface ISyncService
    {
        bool IsSyncInProgress { get; }

        /// <summary>
        /// Returns true only when every area was restored.
        /// </summary>
        Task<bool> SynchronizeData();
    }
}
