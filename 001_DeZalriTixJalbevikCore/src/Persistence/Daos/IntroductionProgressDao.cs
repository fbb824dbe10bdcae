/*
 * Data access for IntroductionProgressModel rows keyed by int, using -1 as the invalid id; every
 * operation comes from the base.
 */
using De.ZalriTix.Jalbevik.Core.Introduction.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class IntroductionProgressDao : BaseDao<IntroductionProgressModel, int>
    {
        #region #### Overrides of BaseDao<IntroductionProgressModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
