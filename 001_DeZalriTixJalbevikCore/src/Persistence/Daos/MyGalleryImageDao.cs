/*
 * Data access for MyGalleryImageModel rows keyed by int, treating -1 as the invalid id; all
 * operations are inherited.
 */
using De.ZalriTix.Jalbevik.Core.MyImages.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class MyGalleryImageDao : BaseDao<MyGalleryImageModel, int>
    {
        #region #### Overrides of BaseDao<MyGalleryImageModel,int> ####

        public override int InvalidId => -1;

        #endregion
    }
}
