/*
 * Data access for PrimerModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class PrimerDao : BaseDao<PrimerModel, int>
    {
        #region #### Overrides of BaseDao<PrimerModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
