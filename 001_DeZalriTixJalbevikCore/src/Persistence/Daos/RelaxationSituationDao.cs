/*
 * Data access for RelaxationSituationModel rows keyed by int, using -1 as the invalid id; every
 * operation comes from the base.
 */
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class RelaxationSituationDao : BaseDao<RelaxationSituationModel, int>
    {
        #region #### Overrides of BaseDao<RelaxationSituationModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
