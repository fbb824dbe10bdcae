/*
 * Data access for ReminderModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReminderDao : BaseDao<ReminderModel, int>
    {
        #region #### Overrides of BaseDao<ReminderModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
