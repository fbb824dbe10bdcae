/*
 * Data access for MeditationModel rows with int keys and -1 as the invalid id; everything else is
 * inherited.
 */
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MeditationDao : BaseDao<MeditationModel, int>
    {
        #region #### Overrides of BaseDao<MeditationModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
