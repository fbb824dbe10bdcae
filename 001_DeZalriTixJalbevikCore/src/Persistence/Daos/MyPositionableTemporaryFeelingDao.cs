/*
 * Data access for MyPositionableTemporaryFeeling rows keyed by int, with -1 as the invalid id;
 * every operation comes from the base.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyPositionableTemporaryFeelingDao : BaseDao<MyPositionableTemporaryFeeling, int>
    {
        #region #### Overrides of BaseDao<MyPositionableTemporaryFeeling,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
