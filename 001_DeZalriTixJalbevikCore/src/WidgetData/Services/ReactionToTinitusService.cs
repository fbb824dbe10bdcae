/*
 * CRUD service for ReactionToTinitusModel records that only hands PersistenceService's
 * ReactionToTinitus DAO to its base class.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class ReactionToTinitusService : BaseCRUDService<ReactionToTinitusModel> , IReactionToTinitusService
    {
        protected override BaseDao<ReactionToTinitusModel> ModelDao => PersistenceService.ReactionToTinitus;
    }
}
