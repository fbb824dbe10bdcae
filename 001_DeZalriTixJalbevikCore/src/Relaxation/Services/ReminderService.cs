/*
 * Reminder persistence built on the shared CRUD base: these methods forward to the inherited load,
 * insert-or-replace and delete calls, which work on reminder models including their children.
 */
using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Services
{
    public class ReminderService : BaseCRUDService<ReminderModel>, IReminderService
    {
        /// <summary>
        /// Supplies the base class with the reminder DAO from PersistenceService.
        /// </summary>
        protected override BaseDao<ReminderModel> ModelDao => PersistenceService.Reminder;


        public async Task<IList<ReminderModel>> GetRemindersAsync()
        {
            return await LoadAllWithChildrenAsync();
        }


        public Task InsertOrUpdateReminderAsync(ReminderModel reminder)
        {
            return InsertOrReplaceWithChildrenAsync(reminder);
        }

        public Task DeleteReminderAsync(ReminderModel reminder)
        {
            return DeleteAsync(reminder);
        }
    }
}
