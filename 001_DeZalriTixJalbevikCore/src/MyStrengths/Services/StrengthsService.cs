/*
 * Binds the generic CRUD base to StrengthModel by handing it PersistenceService.Strength as the
 * data access object, so inherited operations work on that DAO.
 */
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Services
{
    public class StrengthsService : BaseCRUDService<StrengthModel>, IStrengthsService
    {
        protected override BaseDao<StrengthModel> ModelDao { get { return PersistenceService.Strength; } }
    }
}
