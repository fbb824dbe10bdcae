/*
 * Body schema contracts: the base one moves an item, by id, to a new position within a schema
 * type, and the derived one also reads items.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces
{
    public interface IBodySchemaService
    {
        Task UpdateItem(int itemId, BodySchemaPosition newPosition, BodySchemaType bodySchemaType);
    }

    /// <summary>
    /// Adds listing the items of a schema type and loading one strength or feeling item by id.
    /// </summary>
    public interface IBodySchemaItemsService : IBodySchemaService
    {
        Task<IList<BaseMyHelpModel>> GetItems(BodySchemaType bodySchemaType);
        Task<StrengthModel> GetStrengthItem(int itemId);
        Task<MyPositionableTemporaryFeeling> GetFeelingItem(int itemId);
    }
}
