/*
 * Provides a generic create, read and delete layer over a model's data-access object and keeps the
 * stored items in step with user progress sync. Each write runs the DAO call on the thread pool
 * and then awaits the inherited PostUserProgressAsync, so the returned task finishes only after
 * the change has been posted; reads only query the DAO. For models deriving from BaseMyHelpModel,
 * single inserts are skipped when another stored item already has the same text. The sync
 * overrides hand all stored items to the base class as the progress payload, and replace the whole
 * table with incoming progress items.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Services
{
    public abstract class BaseCRUDService<TModelType> 
        : BaseUserProgressSyncService<TModelType>,
          ICRUDService<TModelType>
        where TModelType : IBaseModel, new()
    {
        /// <summary>
        /// The persistence service is resolved once from the Splat locator when the service is
        /// built, so it must be registered before any subclass is created.
        /// </summary>
        public BaseCRUDService()
        {
            PersistenceService = Locator.Current.GetService<IPersistenceService>();
        }

        /// <summary>
        /// Each subclass supplies the DAO that every call in this class goes through.
        /// </summary>
        protected abstract BaseDao<TModelType> ModelDao { get; }
        
        protected IPersistenceService PersistenceService { get; }

        
        // MARK: insert

        public virtual Task InsertOrReplaceAsync(TModelType model)
        {
            // The DAO call runs before the post, so the progress that gets posted already includes
            // this change.
            return Task.Run(async () =>
            {
                ModelDao.InsertOrReplace(model);
                await PostUserProgressAsync();
            });
        }

        /// <summary>
        /// Loads every stored item and compares texts with ordinal ==, so "Walk" matches a stored
        /// "Walk" but not "walk". Blocks the caller until LoadAllAsync finishes, because it waits
        /// on Result.
        /// </summary>
        private bool WouldBeADuplicateBaseMyHelpModel(BaseMyHelpModel model)
        {
            var allItems = Task.Run(LoadAllAsync).Result;

            // Each stored item is cast to BaseMyHelpModel; this is only reached once the incoming
            // model has passed the type check in the insert methods.
            var hasSameText = allItems.Any(x => ((BaseMyHelpModel)(object)x).Text == model.Text);

            if (hasSameText)
            {
                return true;
            }

            return false;
        }
        
        public virtual Task InsertOrReplaceWithChildrenAsync(TModelType model)
        {
            // Models that are not BaseMyHelpModel, or whose Text is null or whitespace, skip the
            // duplicate check entirely.
            var isBaseMyHelpModel = model is BaseMyHelpModel baseMyHelpModel && !string.IsNullOrWhiteSpace(((BaseMyHelpModel)(object)model).Text);
            // An already stored item is counted in its own check, so replacing it while its Text
            // is unchanged is also skipped.
            if (isBaseMyHelpModel && WouldBeADuplicateBaseMyHelpModel(model as BaseMyHelpModel))
            {
                // When skipped, the method returns a completed task and posts no progress.
                return Task.CompletedTask;
            }
            
            return Task.Run(async () =>
            {
                ModelDao.InsertOrReplaceWithChildren(model, false);
                await PostUserProgressAsync();
            });
        }

        public virtual Task InsertAsync(TModelType model)
        {
            var isBaseMyHelpModel = model is BaseMyHelpModel baseMyHelpModel && !string.IsNullOrWhiteSpace(((BaseMyHelpModel)(object)model).Text);
            if (isBaseMyHelpModel && WouldBeADuplicateBaseMyHelpModel(model as BaseMyHelpModel))
            {
                return Task.CompletedTask;
            }
            
            return Task.Run(async () =>
            {
                ModelDao.Insert(model);
                await PostUserProgressAsync();
            });
        }
        
        /// <summary>
        /// The bulk overload does not run the duplicate check that the single-model InsertAsync
        /// does.
        /// </summary>
        public virtual Task InsertAsync(IList<TModelType> models)
        {
            return Task.Run(async () =>
            {
                ModelDao.InsertBulk(models);
                await PostUserProgressAsync();
            });
        }

        public virtual Task UpdateChildrenAsync(TModelType model)
        {
            return Task.Run(async () =>
            {
                ModelDao.UpdateChildren(model);
                await PostUserProgressAsync();
            });
        }
        
        
        // MARK: select
        
        public virtual Task<IList<TModelType>> LoadAllWithChildrenAsync()
        {
            // Unlike GetProgressItemsToSync, this load passes false to the DAO's child loading.
            return Task.Run<IList<TModelType>>(() =>
            {
                return ModelDao.LoadAllWithChildren(false);
            });
        }

        public virtual Task<IList<TModelType>> LoadAllAsync()
        {
            return Task.Run<IList<TModelType>>(() =>
            {
                return ModelDao.LoadAll();
            });
        }

        public virtual Task<TModelType> LoadByIdAsync(int primaryKey)
        {
            return Task.Run(() =>
            {
                return ModelDao.LoadById(primaryKey);
            });
        }

        public virtual Task<TModelType> LoadByIdWithChildrenAsync(int primaryKey)
        {
            return Task.Run(() =>
            {
                return ModelDao.LoadByIdWithChildren(primaryKey);
            });
        }
        
        /// <summary>
        /// A null condition is passed straight to the DAO.
        /// </summary>
        public virtual Task<TModelType> LoadFirstOrDefaultAsync(Func<TModelType, bool> condition = null)
        {
            return Task.Run(() =>
            {
                return ModelDao.FirstOrDefault(condition);
            });
        }
        
        public virtual Task<IList<TModelType>> LoadWhereAsync(Expression<Func<TModelType, bool>> condition)
        {
            return Task.Run<IList<TModelType>>(() =>
            {
                return ModelDao.LoadWhere(condition);
            });
        }
        
        public virtual Task<bool> Any(Func<TModelType, bool> condition = null)
        {
            return Task.Run(() =>
            {
                return ModelDao.Any(condition);
            });
        }


        // MARK: delete

        public virtual Task DeleteAsync(TModelType model)
        {
            return Task.Run(async () =>
            {
                ModelDao.Delete(model);
                await PostUserProgressAsync();
            });
        }
        
        public virtual Task DeleteAllAsync(IEnumerable<TModelType> models)
        {
            return Task.Run(async () =>
            {
                ModelDao.Delete(models);
                await PostUserProgressAsync();
            });
        }

        public virtual Task DeleteAllAsync()
        {
            return Task.Run(async () =>
            {
                ModelDao.DeleteAll();
                await PostUserProgressAsync();
            });
        }
        
        public virtual Task DeleteAsync(int primaryKey)
        {
            return Task.Run(async () =>
            {
                ModelDao.DeleteById(primaryKey);
                await PostUserProgressAsync();
            });
        }

        
        // MARK: sync

        protected override async Task<JalbevikUserProgress<TModelType>> GetProgressItemsToSync()
        {
            var items = await LoadAllAsync();
            
            return new JalbevikUserProgress<TModelType>()
            {
                Items = items
            };
        }

        /// <summary>
        /// Makes the local table match the received progress exactly: every row is deleted, then
        /// the received items are bulk inserted. No progress is posted back here.
        /// </summary>
        protected override async Task PersistProgressItems(Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<TModelType>> currentProgress)
        {
            await Task.Run(() =>
                           {
                               var newItems = currentProgress.Value.Items;

                               ModelDao.DeleteAll();
                               ModelDao.InsertBulk(newItems);
                           });
        }
    }
}
