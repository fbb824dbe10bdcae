/*
 * Declares the UserData service with inherited create, read, update, delete and sync members, plus
 * one call that returns the existing user data or creates it when there is none.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IUserDataService : ICRUDService<UserData>, IBaseUserProgressSyncService<UserData>
    {
        Task<UserData> LoadOrCreateUserData();
    }
}
