/*
 * Declares the MyProgressModel service, with inherited create, read, update, delete and
 * user-progress sync members, plus a load filtered by a date and a lookup of the first record.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.Shared;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using DynamicData;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces
{
    public interface IMyProgressService : ICRUDService<MyProgressModel>,
        IBaseUserProgressSyncService<MyProgressModel>
    {
        /// <summary>
        /// Returns a list, so a caller must handle zero, one or many matches.
        /// </summary>
        Task<IList<MyProgressModel>> LoadAllSinceAsync(DateTime since);
        Task<MyProgressModel> GetFirstMyProgress();
    }
}
