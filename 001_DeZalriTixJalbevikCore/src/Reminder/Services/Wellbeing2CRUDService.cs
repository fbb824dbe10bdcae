/*
 * Connects the generic BaseCRUDService to ReminderWellbeing2Model records by supplying their DAO.
 * The DAO choice is the only member, so all other behaviour is inherited from the base class.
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
    public class Wellbeing2CRUDService : BaseCRUDService<ReminderWellbeing2Model>,
        IWellbeing2CRUDService
    {
        /// <summary>
        /// Uses ReminderWellbeing2, not ReminderWellbeing, and reads it from PersistenceService on
        /// every access.
        /// </summary>
        protected override BaseDao<ReminderWellbeing2Model> ModelDao => this.PersistenceService.ReminderWellbeing2;
    }
}
