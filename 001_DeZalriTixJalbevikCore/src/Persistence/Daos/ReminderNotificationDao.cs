/*
 * Data access for ReminderNotification rows keyed by int, with -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderNotificationDao: BaseDao<ReminderNotification, int>
    {
        #region #### Overrides of BaseDao<ReminderNotification,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
