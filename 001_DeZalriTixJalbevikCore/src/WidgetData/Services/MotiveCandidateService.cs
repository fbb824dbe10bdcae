/*
 * Supplies the base CRUD service with PersistenceService's MotiveCandidate DAO, so loading and
 * saving MotiveCandidateModel records run through the inherited methods.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MotiveCandidateService : BaseCRUDService<MotiveCandidateModel>, IMotiveCandidateService
    {
        protected override BaseDao<MotiveCandidateModel> ModelDao => PersistenceService.MotiveCandidate;
    }
}
