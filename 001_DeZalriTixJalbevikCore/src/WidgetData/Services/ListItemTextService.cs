/*
 * Binds the generic base CRUD operations to ListItemTextModel by supplying PersistenceService's
 * ListItemText DAO, and defines nothing else.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class ListItemTextService : BaseCRUDService<ListItemTextModel>, IListItemTextService
    {
        protected override BaseDao<ListItemTextModel> ModelDao => PersistenceService.ListItemText;
    }
}
