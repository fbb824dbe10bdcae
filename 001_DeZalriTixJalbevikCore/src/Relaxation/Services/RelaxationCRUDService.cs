/*
 * Backs the generic base service for RelaxationModel with the relaxation DAO and changes how
 * server progress is stored. Stored relaxation exercises take the favourite flag of the server
 * item with the same exercise number, and then all of them are written back.
 */
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Services
{
    public class RelaxationCRUDService : BaseCRUDService<RelaxationModel>, IRelaxationCRUDService
    {
        protected override BaseDao<RelaxationModel> ModelDao => PersistenceService.Relaxation;

        protected override async Task PersistProgressItems(
            UserProgress<JalbevikUserProgress<RelaxationModel>> currentProgress)
        {
            // Runs the synchronous load, merge and save on a thread-pool thread, so the awaiting
            // caller is not blocked.
            await Task.Run(() =>
            {
                var serverItems = currentProgress.Value.Items;
                var localItems = ModelDao.LoadAll();

                foreach (var oldItem in localItems)
                {
                    // The first server item with a matching exercise number wins. Server items
                    // with no stored counterpart are ignored.
                    var newItem = serverItems.FirstOrDefault(x => x.ExcerciseNr == oldItem.ExcerciseNr);
                    if (newItem != null)
                    {
                        // Only the favourite flag is taken over; completion state stays as stored
                        // locally, unlike the meditation merge.
                        oldItem.IsFavorite = newItem.IsFavorite;
                    }
                }


                ModelDao.InsertOrReplace(localItems);
            });
        }
    }
}
