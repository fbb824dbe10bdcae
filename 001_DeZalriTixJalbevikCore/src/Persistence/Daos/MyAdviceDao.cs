/*
 * Data access for MyAdvice rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyAdviceDao : BaseDao<MyAdvice, int>
    {
        #region #### Overrides of BaseDao<MyAdvice,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
