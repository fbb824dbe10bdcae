using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the checkbox states of checkbox widgets.
    /// </summary>
    public interface ICheckboxItemService : ICRUDService<CheckboxItem>
    {
        /// <summary>
        /// Returns the checkbox stored for the widget, or null when it has none.
        /// </summary>
        Task<CheckboxItem> GetCheckboxItem(Guid widgetId);
    }
}
