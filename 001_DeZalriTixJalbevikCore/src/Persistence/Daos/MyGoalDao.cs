/*
 * Data access for MyGoalModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyGoalDao : BaseDao<MyGoalModel, int>
    {
        #region #### Overrides of BaseDao<MyGoalModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
