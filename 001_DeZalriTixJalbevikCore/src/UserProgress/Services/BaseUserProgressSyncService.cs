/*
 * Generic base for the progress of one area, typed by TModel. On the way out,
 * PostUserProgressAndReturnAsync asks the subclass for its items, caches them as a new progress
 * record and starts a background cache flush. On the way in, either a per-area download or this
 * area's slice of SyncService's bulk download goes to the subclass's PersistProgressItems, after
 * which ProgressUpdated fires on the main thread. Collaborators come from the Splat locator in the
 * constructor.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reactive;
using System.Reactive.Concurrency;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using De.Zalritix.Jalbevik.UserProgress.Client.Services;
using System.Reactive.Linq;
using ReactiveUI;
using Splat;
using Newtonsoft.Json;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
namespace De.ZalriTix.Jalbevik.Core.UserProgress.Services
{
    public abstract class BaseUserProgressSyncService<TModel> : IBaseUserProgressSyncService<TModel>
       where TModel : IBaseModel, new()

    {
        protected IUserProgressService UserProgressService { get; }
        protected IProfileService ProfileService { get; }
        protected ICacheService CacheService { get; }
        /// <summary>
        /// Only this class can push values into the subject, while ProgressUpdated exposes the same
        /// subject as a plain observable.
        /// </summary>
        private Subject<Unit> _progressUpdatedTrigger;

        protected abstract Task<JalbevikUserProgress<TModel>> GetProgressItemsToSync();

        protected abstract Task PersistProgressItems(Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<TModel>> currentProgress);

        public IObservable<Unit> ProgressUpdated { get; }
        public JalbevikUserProgress<TModel> testProgressItems = new JalbevikUserProgress<TModel>();


        public BaseUserProgressSyncService()
        {
            ProfileService = Locator.Current.GetService<IProfileService>();
            UserProgressService = Locator.Current.GetService<IUserProgressService>();
            CacheService = Locator.Current.GetService<ICacheService>();

            _progressUpdatedTrigger = new Subject<Unit>();
            ProgressUpdated = _progressUpdatedTrigger;
        }

        public async Task PostUserProgressAsync()
        {
            await PostUserProgressAndReturnAsync();
        }

        public async Task PostUserProgressAndReturnAsync()
        {
            try
            {

                JalbevikUserProgress<TModel> localProgressItems = await GetProgressItemsToSync();

                // The record gets a fresh Guid each time, so every post is a separate record
                // rather than an update of an earlier one.
                var progress = new Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<TModel>>(ProfileService.UserProfile.Id)
                {
                    Value = localProgressItems,
                    Id = Guid.NewGuid()
                };

                // The cache write is awaited, so the data is stored locally before this method
                // returns, even if no upload happens.
                await CacheService.CacheProgress(progress);

                // The flush is started but not awaited, so the caller does not wait for the
                // network, and its bool result is discarded. Any exception from loading or caching
                // is caught below and does not reach the caller.
                _ = CacheService.TrySynchronize().ConfigureAwait(false);
            }
            catch (Exception)
            {
            }
        }

        private async Task<Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<TJalbevikUserProgress>> SendProgress<TJalbevikUserProgress>(Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<TJalbevikUserProgress> progress)
            where TJalbevikUserProgress : JalbevikUserProgress, new()
        {
            return await UserProgressService.CreateUserProgress(progress);
        }

        public async Task<IList<(DateTime progressDate, IList<TModel> models)>> GetHistoryAsync()
        {
            // Each record's timestamp is cut to its calendar day, and the list is sorted
            // ascending. Example: two records on the same day stay as two entries with equal
            // dates. Every record must have Date set, because .Value is read.
            return (await UserProgressService.GetUserProgresses<JalbevikUserProgress<TModel>>(false))
                                              .Select(progress => (progressDate: progress.Date.Value.Date, models: progress.Value.Items))
                                              .OrderBy(x => x.progressDate)
                                              .ToList();
        }

        public async Task<IList<Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<TModel>>>> SynchronizeUserProgressAndReturnAsync()
        {
            var result = await UserProgressService.GetUserProgresses<JalbevikUserProgress<TModel>>(true);
            // Only the first returned record is persisted. If the result is empty,
            // PersistProgressItems receives null and the subclass decides how to handle it.
            await PersistProgressItems(result.FirstOrDefault());
            NotifyProgressUpdated();
            return result;
        }

        public async Task SynchronizeUserProgressAsync()
        {
            await SynchronizeUserProgressAndReturnAsync();
        }

        public async Task SynchronizeAsync()
        {
            await SynchronizeUserProgressAsync();
        }

        /// <summary>
        /// Picks this area's record out of a bulk download by matching the key to the full type
        /// name of JalbevikUserProgress&lt;TModel&gt;. If there is no match, nothing is stored and
        /// no update is signalled.
        /// </summary>
        public async Task SynchronizeFromBulkAsync(IEnumerable<Zalritix.Jalbevik.UserProgress.SwaggerClient.UserProgress> userProgresses)
        {
            // The key is compared with the same FullName form that CacheService stores as a row's
            // Type for JalbevikUserProgress<TModel> values.
            var userProgress = userProgresses.FirstOrDefault(x => x.Key == typeof(JalbevikUserProgress<TModel>).FullName);
            if (userProgress == null)
            {
                return;
            }

            // The date, id and user are copied unchanged, and Value arrives as a JSON string that
            // is deserialized into the typed progress.
            var progress = new Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<TModel>>(userProgress.UserId)
            {
                Date = userProgress.Date,
                Id = userProgress.Id,
                Value = JsonConvert.DeserializeObject<JalbevikUserProgress<TModel>>(userProgress.Value),
            };

            await PersistProgressItems(progress);
            NotifyProgressUpdated();
        }

        private void NotifyProgressUpdated()
        {
            // OnNext is scheduled on ReactiveUI's main-thread scheduler, so subscribers run there
            // whichever thread finished the sync, including the pool thread that SyncService uses.
            RxApp.MainThreadScheduler.Schedule(() =>
            {
                _progressUpdatedTrigger.OnNext(Unit.Default);
            });
        }
    }
}
