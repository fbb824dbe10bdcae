/*
 * Data access for UserData rows with int keys and -1 as the invalid id; everything else inherited.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class UserDataDao : BaseDao<UserData, int>
    {
        #region #### Overrides of BaseDao<UserData,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
