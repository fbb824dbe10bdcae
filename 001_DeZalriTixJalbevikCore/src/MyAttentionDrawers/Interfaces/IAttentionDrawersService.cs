using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Interfaces
{
    /// <summary>
    /// Store for the user's attention drawers.
    /// </summary>
    public interface IAttentionDrawersService : ICRUDService<AttentionDrawerModel>
    {
    }
}
