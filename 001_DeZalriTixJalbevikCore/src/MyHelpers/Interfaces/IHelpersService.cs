/*
 * Extends the generic CRUD contract for helper models with one extra call that loads all helpers
 * ordered.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Interfaces
{
    public interface IHelpersService : ICRUDService<HelperModel>
    {
        Task<IList<HelperModel>> GetAllHelpersOrderedAsync();
    }
}
