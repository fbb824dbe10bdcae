/*
 * Connects the generic BaseCRUDService to ReminderNotification records by supplying their DAO. The
 * class adds nothing else, so everything it can do is inherited from the base class.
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
    public class ReminderCRUDService : BaseCRUDService<ReminderNotification>,
        IReminderCRUDService
    {
        /// <summary>
        /// Each access goes back to PersistenceService for ReminderNotification; this class keeps
        /// no reference of its own.
        /// </summary>
        protected override BaseDao<ReminderNotification> ModelDao => this.PersistenceService.ReminderNotification;
    }
}
