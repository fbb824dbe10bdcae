/*
 * Data access for GlobalProgressModel rows keyed by int, treating -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class GlobalProgressDao : BaseDao<GlobalProgressModel, int>
    {
        #region #### Overrides of BaseDao<GlobalProgressModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
