/*
 * Connects the generic BaseCRUDService to ReminderHyperacusisModel records by supplying the
 * matching DAO. The DAO choice is the only member, so all other behaviour is inherited from the
 * base class.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Persistence.Models;
using De.ZalriTix.Jalbevik.Core.Reminder.Interfaces;
using De.ZalriTix.Jalbevik.Core.Reminder.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Services
{
    /// <summary>
    /// CRUD operations for <see cref="PersistenceModel"/> instances in the database.
    /// </summary>
    public class HyperacusisCRUDService : BaseCRUDService<ReminderHyperacusisModel>,
        IHyperacusisCRUDService
    {
        /// <summary>
        /// Expression-bodied, so each read fetches ReminderHyperacusis from PersistenceService
        /// rather than a copy held by this class.
        /// </summary>
        protected override BaseDao<ReminderHyperacusisModel> ModelDao => this.PersistenceService.ReminderHyperacusis;
    }
}
