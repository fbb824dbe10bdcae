/*
 * Connects MyHelpfulPicturesModel to the inherited CRUD operations by returning
 * PersistenceService's MyHelpfulPictures DAO, and defines no other members.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyHelpfulPicturesServices : BaseCRUDService<MyHelpfulPicturesModel>, IMyHelpfulPicturesServices
    {
        protected override BaseDao<MyHelpfulPicturesModel> ModelDao => PersistenceService.MyHelpfulPictures;
    }
}
