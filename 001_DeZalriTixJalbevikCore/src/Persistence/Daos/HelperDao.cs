/*
 * Data access for HelperModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class HelperDao : BaseDao<HelperModel, int>
    {
        #region #### Overrides of BaseDao<HelperModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
