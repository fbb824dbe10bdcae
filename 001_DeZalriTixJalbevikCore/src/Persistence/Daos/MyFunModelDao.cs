/*
 * Data access for MyFunModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyFunModelDao:BaseDao<MyFunModel,int>
    {
        #region #### Overrides of BaseDao<MyFunModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
