/*
 * Persists WishModel records by int key, using -1 as the invalid id.
 */
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class WishDao : BaseDao<WishModel, int>
    {
        public override int InvalidId => -1;
    }
}
