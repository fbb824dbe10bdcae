/*
 * Data access for CacheModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class CacheDao : BaseDao<CacheModel, int>
    {
        #region #### Overrides of BaseDao<CacheModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
