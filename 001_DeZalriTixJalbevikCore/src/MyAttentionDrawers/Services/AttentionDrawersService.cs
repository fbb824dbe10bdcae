/*
 * Binds the generic BaseCRUDService to attention drawer models by overriding ModelDao with the
 * persistence layer's AttentionDrawer data access object; the CRUD behaviour itself comes from the
 * base class.
 */
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Utils;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Services
{
    public class AttentionDrawersService : BaseCRUDService<AttentionDrawerModel>,
        IAttentionDrawersService
    {
        /// <summary>
        /// Expression-bodied, so it reads PersistenceService.AttentionDrawer again on every access
        /// instead of caching it.
        /// </summary>
        protected override BaseDao<AttentionDrawerModel> ModelDao => PersistenceService.AttentionDrawer;
    }
}
