/*
 * Declares the contract for the GlobalProgressModel service. It inherits generic create, read,
 * update and delete members and user-progress sync, and adds awaitable calls that report module
 * time by level and stage, goal state, and sound playback times per SoundType.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.Sound.Enums;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces
{
    public interface IGlobalProgressService : ICRUDService<GlobalProgressModel>, IBaseUserProgressSyncService<GlobalProgressModel>
    {
        Task<GlobalProgressModel> GetGlobalProgress();
        Task SetModulTime(int level, int stage, TimeSpan timeSpan);
        Task GoalAchieved(bool isAchieved);
        /// <summary>
        /// The elapsed and completed calls take the same SoundType and TimeSpan, so the caller
        /// decides which event it reports.
        /// </summary>
        Task SoundElapsed(SoundType soundType, TimeSpan timeSpan);
        Task SoundCompleted(SoundType soundType, TimeSpan timeSpan);
    }
}
