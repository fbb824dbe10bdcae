/*
 * Data access for MyProgressModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyProgressDao : BaseDao<MyProgressModel, int>
    {
        #region #### Overrides of BaseDao<MyProgressModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
