/*
 * Binds the generic CRUD base for wish models to the persistence service's wish DAO, which is read
 * again on each ModelDao access.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.Services
{
    public class WishesService : BaseCRUDService<WishModel>, IWishesService
    {
        protected override BaseDao<WishModel> ModelDao => PersistenceService.Wish;
    }
}
