/*
 * CRUD service for MyWeakness records that only supplies PersistenceService's MyWeakness DAO to
 * its base class.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyWeaknessService : BaseCRUDService<MyWeakness>, IMyWeaknessService
    {
        protected override BaseDao<MyWeakness> ModelDao => PersistenceService.MyWeakness;
    }
}
