/*
 * Data access for WhatIWouldDoIfGoalReachedModel rows keyed by int, where -1 marks an invalid id
 * and all operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class WhatIWouldDoIfGoalReachedModelDao : BaseDao<WhatIWouldDoIfGoalReachedModel, int>
    {
        #region #### Overrides of BaseDao<WhatIWouldDoIfGoalReachedModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
