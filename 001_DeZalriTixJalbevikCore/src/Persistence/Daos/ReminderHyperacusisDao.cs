/*
 * Data access for ReminderHyperacusisModel rows keyed by int, using -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderHyperacusisDao : BaseDao<ReminderHyperacusisModel, int>
    {
        #region #### Overrides of BaseDao<ReminderHyperacusisModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
