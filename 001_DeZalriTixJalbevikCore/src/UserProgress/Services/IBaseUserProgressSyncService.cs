using System;
using System.Reactive;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.UserProgress.Services
{
    /// <summary>
    /// An area whose local state is sent to and restored from the user progress server.
    /// </summary>
    public interface IBaseUserProgressSyncService : IBaseSyncableService
    {
        /// <summary>
        /// Signals on the UI scheduler after server progress was stored locally.
        /// </summary>
        IObservable<Unit> ProgressUpdated { get; }

        /// <summary>
        /// Sends the area's current local state as one progress record.
        /// </summary>
        Task PostUserProgressAsync();

        /// <summary>
        /// Replaces the local state with the server's.
        /// </summary>
        Task SynchronizeUserProgressAsync();
    }

    /// <summary>
    /// Typed variant for an area that stores models of one type.
    /// </summary>
    public interface IBaseUserProgressSyncService<TModel> : IBaseUserProgressSyncService
    {
    }
}
