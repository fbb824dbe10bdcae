/*
 * Stores user progress records in a local cache table and uploads them later. CacheProgress saves
 * each record as a row holding its value as JSON and the value type's full name. TrySynchronize
 * reads the rows back, rebuilds each typed record by reflection, posts it and then deletes the
 * row. The services it uses come from the Splat locator at construction.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using De.Zalritix.Jalbevik.UserProgress.Client.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using Newtonsoft.Json;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Synchronization.Services
{
    public class CacheService : ICacheService
    {
        private readonly IPersistenceService _persistenceService;
        private readonly IUserProgressService _userProgressService;
        private readonly IProfileService _profileService;
        /// <summary>
        /// With an initial and maximum count of one, a second TrySynchronize call waits instead of
        /// failing.
        /// </summary>
        private readonly SemaphoreSlim _syncSemaphore = new SemaphoreSlim(1, 1);

        public CacheService()
        {
            _persistenceService = Locator.Current.GetService<IPersistenceService>();
            _userProgressService = Locator.Current.GetService<IUserProgressService>();
            _profileService = Locator.Current.GetService<IProfileService>();
        }

        public async Task CacheProgress<T>(Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<T> progress)
            where T : UserProgressValueBase, new()
        {
            await Task.Run(new Action(() =>
            {
                // Type holds typeof(T).FullName, which TrySynchronize later passes to Type.GetType
                // to recover T and deserialize Values.
                var item = new CacheModel
                {
                    Values = JsonConvert.SerializeObject(progress.Value),
                    Type = typeof(T).FullName,
                    Date = progress.Date,
                    ProgressId = progress.Id,
                    UserId = progress.UserId
                };
                _persistenceService.Cache.InsertOrReplace(item);
            }));
        }

        /// <summary>
        /// Rows are deleted only after a completed upload, so every row still in the cache counts
        /// as unsynchronized.
        /// </summary>
        public async Task<int> GetUnsynchronizedDataCount()
        {
            return await Task<int>.Run(
                () => _persistenceService.Cache.LoadAll().Count());
        }

        /// <summary>
        /// The semaphore allows only one flush at a time, so overlapping calls cannot send the same
        /// cached row twice. A failing LoadAll counts as a failed flush and releases it too.
        /// </summary>
        public async Task<bool> TrySynchronize()
        {
            await _syncSemaphore.WaitAsync();
            bool syncSuccess = true;

            try
            {
                // The rows are loaded into a list first, so the Delete calls inside the loop do
                // not change the sequence being enumerated.
                var itemsToSync = _persistenceService.Cache.LoadAll().ToList();

                foreach (var item in itemsToSync)
                {
                    // A row stored without a user is assigned to the profile signed in when the
                    // flush runs, not to the one signed in when it was cached.
                    if (item.UserId == null || item.UserId == Guid.Empty)
                        item.UserId = _profileService.UserProfile.Id;

                    Type type = Type.GetType(item.Type);
                    // For a row whose Type names some T, this builds UserProgress<T>, finds its
                    // (Guid, T) constructor and fills it with the user id and the JSON
                    // deserialized as T.
                    Type modelGeneric = typeof(Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<>).MakeGenericType(type);
                    ConstructorInfo constructor = modelGeneric.GetConstructor(new Type[] { typeof(Guid), type });
                    var deserializedObject = JsonConvert.DeserializeObject(item.Values, type);
                    object[] constructorParameters = { item.UserId, deserializedObject };
                    var modelObject = constructor.Invoke(constructorParameters);

                    // CreateUserProgress<T> is looked up on the concrete UserProgressService type
                    // and invoked on the injected instance, so that instance must be a
                    // UserProgressService.
                    var createUserProgressMethod = typeof(UserProgressService).GetMethod("CreateUserProgress").MakeGenericMethod(type);
                    object[] parameters = { modelObject };
                    await (createUserProgressMethod.Invoke(_userProgressService, parameters) as Task);
                    // A throw before this point leaves this row and every later one cached for the
                    // next call, while rows already sent stay deleted.
                    _persistenceService.Cache.Delete(item);
                }
            }
            catch (Exception)
            {
                syncSuccess = false;
            }

            _syncSemaphore.Release();
            return syncSuccess;
        }
    }
}
