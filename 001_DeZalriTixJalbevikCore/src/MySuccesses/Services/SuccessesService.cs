/*
 * Provides create, read, update and delete operations for success entries by supplying the success
 * DAO from the persistence service to the inherited generic CRUD base.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Services
{
    public class SuccessesService : BaseCRUDService<SuccessModel>, ISuccessesService
    {
        protected override BaseDao<SuccessModel> ModelDao => PersistenceService.Success;

        public SuccessesService()
        {
        }
    }
}
