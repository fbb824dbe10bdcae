/*
 * Data access for MotiveModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MotiveDao : BaseDao<MotiveModel, int>
    {
        #region #### Overrides of BaseDao<MotiveModel,int> ####

        public override int InvalidId { get { return -1; } }
        #endregion
    }
}
