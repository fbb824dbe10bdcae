/*
 * CRUD service for MyThought records that only supplies PersistenceService's MyThought DAO to its
 * base class.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyThoughtsService : BaseCRUDService<MyThought> , IMyThoughtService
    {
        protected override BaseDao<MyThought> ModelDao => PersistenceService.MyThought;
    }
}
