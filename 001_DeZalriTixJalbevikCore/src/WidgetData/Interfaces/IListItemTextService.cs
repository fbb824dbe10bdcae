using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the text items of list widgets, kept apart by their WidgetListType.
    /// </summary>
    public interface IListItemTextService : ICRUDService<ListItemTextModel>
    {
    }
}
