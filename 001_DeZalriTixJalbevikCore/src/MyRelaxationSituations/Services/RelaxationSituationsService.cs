/*
 * Provides the data service for relaxation situations by reusing the generic BaseCRUDService
 * logic, pointed at the RelaxationSituation DAO that PersistenceService exposes.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Services
{
    public class RelaxationSituationsService : BaseCRUDService<RelaxationSituationModel>, IRelaxationSituationsService
    {
        protected override BaseDao<RelaxationSituationModel> ModelDao => PersistenceService.RelaxationSituation;
    }
}
