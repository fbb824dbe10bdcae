/*
 * Primer storage service: the generic CRUD base does all the work once it knows which data-access
 * object to use.
 */
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.Services
{
    public class PrimersService : BaseCRUDService<PrimerModel>, IPrimersService
    {
        /// <summary>
        /// Every inherited CRUD operation goes through the persistence service's primer data-access
        /// object.
        /// </summary>
        protected override BaseDao<PrimerModel> ModelDao => PersistenceService.Primer;
    }
}
