/*
 * Data access for ReminderHearingLossModel rows keyed by int, treating -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderHearingLossDao : BaseDao<ReminderHearingLossModel, int>
    {
        #region #### Overrides of BaseDao<ReminderHearingLossModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
