/*
 * Data access for StageEmailModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class StageEmailDao : BaseDao<StageEmailModel, int>
    {
        #region #### Overrides of BaseDao<StageEmailModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
