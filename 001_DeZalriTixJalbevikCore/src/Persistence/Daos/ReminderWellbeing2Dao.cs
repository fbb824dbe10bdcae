/*
 * Data access for ReminderWellbeing2Model rows keyed by int, using -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.Reminder.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderWellbeing2Dao : BaseDao<ReminderWellbeing2Model, int>
    {
        #region #### Overrides of BaseDao<ReminderWellbeing2Model,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
