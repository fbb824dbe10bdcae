using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyWishes.Models;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.Interfaces
{
    /// <summary>
    /// Store for the user's wishes.
    /// </summary>
    public interface IWishesService : ICRUDService<WishModel>
    {
    }
}
