/*
 * Data access for IdeasAboutPictureModel rows keyed by int, with -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class IdeasAboutPictureDao : BaseDao<IdeasAboutPictureModel, int>
    {
        #region #### Overrides of BaseDao<IdeasAboutPictureModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
