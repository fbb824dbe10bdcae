using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Services
{
    /// <summary>
    /// All create, read, update and delete logic comes from BaseCRUDService; the helpers are read
    /// and written through the Helper DAO.
    /// </summary>
    public class HelpersService : BaseCRUDService<HelperModel>, IHelpersService
    {
        protected override BaseDao<HelperModel> ModelDao => PersistenceService.Helper;

        /// <summary>
        /// Helpers in alphabetical order of their names.
        /// </summary>
        public async Task<IList<HelperModel>> GetAllHelpersOrderedAsync()
        {
            var helpers = await LoadAllAsync();
            return helpers.OrderBy(x => x.Name).ToList();
        }
    }
}
