/*
 * Merges incoming stage progress into the stored stage records and saves them again. It loads all
 * stored stages, copies four progress fields from the incoming item with the same Id, and writes
 * the whole list back in one call, all inside a background task.
 */
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Services
{
    public class StageCRUDService : BaseCRUDService<StageModel>, IStageCRUDService
    {
        protected override BaseDao<StageModel> ModelDao => PersistenceService.Stage;

        protected override Task PersistProgressItems(global::De.Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<StageModel>> currentProgress)
        {
            return Task.Run(() =>
            {
                IList<StageModel> newProgressItems = currentProgress.Value.Items;

                // Stored stages drive the loop, so incoming items whose Id is not stored are never
                // added.
                List<StageModel> replaceItems = ModelDao.LoadAll();

                foreach (StageModel oldItem in replaceItems)
                {
                    // Linear search per stored stage: with 50 stored and 50 incoming items, that
                    // is up to 2,500 Id comparisons.
                    StageModel newItem = newProgressItems.FirstOrDefault(x => x.Id == oldItem.Id);

                    if (newItem != null)
                    {
                        oldItem.IsCompleted = newItem.IsCompleted;
                        oldItem.IsEnabled = newItem.IsEnabled;
                        oldItem.CurrentStepId = newItem.CurrentStepId;
                        oldItem.LockDate = newItem.LockDate;
                    }
                }

                // Stages without a match are written back unchanged along with the updated ones.
                ModelDao.InsertOrReplace(replaceItems);
            });
        }
    }
}
