/*
 * CRUD service for MyPositionableTemporaryFeeling records; its only override supplies the matching
 * PersistenceService DAO for the base class to work against.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyPositionableTemporaryFeelingService : BaseCRUDService<MyPositionableTemporaryFeeling>, IMyPositionableTemporaryFeelingService
    {
        protected override BaseDao<MyPositionableTemporaryFeeling> ModelDao => PersistenceService.MyPositionableTemporaryFeeling;
    }
}
