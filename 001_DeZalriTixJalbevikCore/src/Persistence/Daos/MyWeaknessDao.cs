/*
 * Data access for MyWeakness rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyWeaknessDao : BaseDao<MyWeakness, int>
    {
        #region #### Overrides of BaseDao<MyWeakness,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
