/*
 * Data access for SettingsModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.Persistence.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class SettingsDao : BaseDao<SettingsModel, int>
    {
        #region #### Overrides of BaseDao<SettingsModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
