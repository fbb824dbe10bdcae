/*
 * Data access for MotiveCandidateModel rows keyed by int, using -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MotiveCandidateDao : BaseDao<MotiveCandidateModel, int>
    {
        #region #### Overrides of BaseDao<MotiveCandidateModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
