/*
 * Data access for SuccessModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class SuccessDao : BaseDao<SuccessModel, int>
    {
        #region #### Overrides of BaseDao<SuccessModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
