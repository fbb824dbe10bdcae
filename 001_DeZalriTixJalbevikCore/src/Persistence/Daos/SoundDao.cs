/*
 * Data access for SoundModel rows with int keys and -1 as the invalid id; everything else
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.Sound.Model;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class SoundDao : BaseDao<SoundModel, int>
    {
        #region #### Overrides of BaseDao<SoundModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
