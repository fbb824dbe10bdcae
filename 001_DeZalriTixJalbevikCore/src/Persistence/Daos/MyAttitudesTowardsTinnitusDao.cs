/*
 * Data access for MyAttitudesTowardsTinnitusModel rows keyed by int, where -1 marks an invalid id
 * and every other operation is inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyAttitudesTowardsTinnitusDao : BaseDao<MyAttitudesTowardsTinnitusModel, int>
    {
        #region #### Overrides of BaseDao<MyAttitudesTowardsTinnitusModel,int> ####

        public override int InvalidId
        {
            get { return -1; }
        }

        #endregion
    }
}
