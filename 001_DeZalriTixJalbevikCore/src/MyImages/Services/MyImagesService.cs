using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Services
{
    /// <summary>
    /// All create, read, update and delete logic comes from BaseCRUDService; only the DAO for the
    /// pictures of the user's gallery is given here.
    /// </summary>
    public class MyImagesService : BaseCRUDService<MyGalleryImageModel>, IMyImagesService
    {
        protected override BaseDao<MyGalleryImageModel> ModelDao => PersistenceService.MyGalleryImage;
    }
}
