/*
 * Data access for ListItemTextModel rows keyed by int, treating -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class ListItemTextDao : BaseDao<ListItemTextModel, int>
    {
        #region #### Overrides of BaseDao<ListItemTextModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
