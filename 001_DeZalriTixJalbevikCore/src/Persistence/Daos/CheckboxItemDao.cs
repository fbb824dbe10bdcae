/*
 * Data access for CheckboxItem rows with int keys, using -1 as the invalid id; all operations are
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class CheckboxItemDao: BaseDao<CheckboxItem, int>
    {
        #region #### Overrides of BaseDao<CheckboxItem,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
