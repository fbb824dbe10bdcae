using De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.Services
{
    /// <summary>
    /// Handles the logic for Loading and Communicating with the data store
    /// </summary>
    public class AttitudesService : BaseCRUDService<AttitudeModel>, IAttitudesService
    {
        /// <summary>
        /// This is the only specialisation. The inherited CRUD logic reads and writes attitudes
        /// through this DAO.
        /// </summary>
        protected override BaseDao<AttitudeModel> ModelDao => PersistenceService.Attitude;

    }
}
