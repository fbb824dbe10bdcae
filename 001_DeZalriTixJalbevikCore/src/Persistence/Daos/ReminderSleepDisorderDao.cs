/*
 * Data access for ReminderSleepDisorderModel rows keyed by int, treating -1 as the invalid id;
 * every operation comes from the base.
 */
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderSleepDisorderDao : BaseDao<ReminderSleepDisorderModel, int>
    {
        #region #### Overrides of BaseDao<ReminderSleepDisorderModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
