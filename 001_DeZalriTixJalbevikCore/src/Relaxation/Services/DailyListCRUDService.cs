/*
 * Binds the generic base service for DailyListModel to the daily-list DAO on PersistenceService;
 * every other behaviour comes from the base class.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Services
{
    public class DailyListCRUDService : BaseCRUDService<DailyListModel>, IDailyListCRUDService
    {
        protected override BaseDao<DailyListModel> ModelDao => PersistenceService.DailyList;
    }
}
