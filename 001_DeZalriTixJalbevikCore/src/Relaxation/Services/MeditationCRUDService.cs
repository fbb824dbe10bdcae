/*
 * Backs the generic base service for MeditationModel with the meditation DAO and changes how
 * server progress is stored. Favourite and completion flags from the server's progress items are
 * copied onto the stored meditations with the same exercise number, and then all stored
 * meditations are written back.
 */
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Services
{
    public class MeditationCRUDService : BaseCRUDService<MeditationModel>, IMeditationCRUDService
    {
        protected override BaseDao<MeditationModel> ModelDao => PersistenceService.Meditation;

        protected override async Task PersistProgressItems(
            UserProgress<JalbevikUserProgress<MeditationModel>> currentProgress)
        {
            // Runs the synchronous load, merge and save on a thread-pool thread, so the awaiting
            // caller is not blocked.
            await Task.Run(() =>
            {
                var serverItems = currentProgress.Value.Items;
                var localItems = ModelDao.LoadAll();

                foreach (var oldItem in localItems)
                {
                    // The first server item with a matching exercise number wins. Stored items
                    // with no match keep their flags. Server items with no stored counterpart are
                    // ignored, so no new rows are created.
                    var newItem = serverItems.FirstOrDefault(x => x.ExcerciseNr == oldItem.ExcerciseNr);
                    if (newItem != null)
                    {
                        oldItem.IsFavorite = newItem.IsFavorite;
                        oldItem.IsCompleted = newItem.IsCompleted;
                    }
                }

                // Writes back every stored item, whether changed or not.
                ModelDao.InsertOrReplace(localItems);
            });
        }
    }
}
