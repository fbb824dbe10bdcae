/*
 * Data access for ReactionToTinitusModel rows keyed by int, treating -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ReactionToTinitusDao : BaseDao<ReactionToTinitusModel, int>
    {
        #region #### Overrides of BaseDao<ReactionToTinitusModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
