/*
 * Motives CRUD service: the shared base class supplies the operations, and this class points them
 * at the motive DAO.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.Services
{
    public class MotivesService : BaseCRUDService<MotiveModel>, IMotivesService
    {
        /// <summary>
        /// Every base CRUD call for motives goes through PersistenceService.Motive.
        /// </summary>
        protected override BaseDao<MotiveModel> ModelDao => PersistenceService.Motive;
    }
}
