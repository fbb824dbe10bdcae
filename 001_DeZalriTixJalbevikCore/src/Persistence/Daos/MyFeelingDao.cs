/*
 * Data access for MyFeeling rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyFeelingDao : BaseDao<MyFeeling, int>
    {
        #region #### Overrides of BaseDao<MyFeeling,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
