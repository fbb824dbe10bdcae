/*
 * Data access for ReminderCMDModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderCMDDao : BaseDao<ReminderCMDModel, int>
    {
        #region #### Overrides of BaseDao<ReminderCMDModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
