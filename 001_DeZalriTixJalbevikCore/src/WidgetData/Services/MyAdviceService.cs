/*
 * CRUD service for MyAdvice records, backed by PersistenceService's MyAdvice DAO and adding no
 * methods of its own.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyAdviceService : BaseCRUDService<MyAdvice>, IMyAdviceService
    {
        protected override BaseDao<MyAdvice> ModelDao => PersistenceService.MyAdvice;
    }
}
