/*
 * Data access for UserInfo rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.InfoPopup.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class UserInfoDao : BaseDao<UserInfo, int>
    {
        #region #### Overrides of BaseDao<UserInfo,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
