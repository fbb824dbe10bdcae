/*
 * Persists WidgetListItem records by Guid key, treating Guid.Empty as invalid.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models.Items;
using System;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class WidgetListItemDao : BaseDao<WidgetListItem, Guid>
    {
        public override Guid InvalidId => Guid.Empty;
    }
}
