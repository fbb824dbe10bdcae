/*
 * CRUD service for IdeasAboutPictureModel that adds nothing to its base class except pointing it
 * at PersistenceService's IdeasAboutPicture DAO.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class IdeasAboutPictureService : BaseCRUDService<IdeasAboutPictureModel>, IIdeasAboutPictureService
    {
        protected override BaseDao<IdeasAboutPictureModel> ModelDao => PersistenceService.IdeasAboutPicture;
    }
}
