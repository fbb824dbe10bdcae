/*
 * Loads and saves CheckboxItem records through the checkbox DAO, and finds the record that belongs
 * to a given widget.
 */
using System;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class CheckboxItemService : BaseCRUDService<CheckboxItem>, ICheckboxItemService
    {
        protected override BaseDao<CheckboxItem> ModelDao { get => PersistenceService.Checkbox; }

        public async Task<CheckboxItem> GetCheckboxItem(Guid widgetId)
        {
            // Any number of rows may match the widget id; only the first is returned, or null when
            // none matches.
            var result = await LoadWhereAsync(x => x.WidgetId == widgetId);
            return result.FirstOrDefault();
        }
    }
}
