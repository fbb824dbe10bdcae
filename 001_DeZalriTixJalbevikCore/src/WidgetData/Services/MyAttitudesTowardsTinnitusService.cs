/*
 * CRUD service for MyAttitudesTowardsTinnitusModel over its PersistenceService DAO, with one
 * lookup by attitude name and iteration.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyAttitudesTowardsTinnitusService : BaseCRUDService<MyAttitudesTowardsTinnitusModel>, IMyAttitudesTowardsTinnitusService
    {
        protected override BaseDao<MyAttitudesTowardsTinnitusModel> ModelDao => PersistenceService.MyAttitudesTowardsTinnitus;

        public async Task<MyAttitudesTowardsTinnitusModel> LoadByEnum(string attitudesEnum, int iteration)
        {
            // The string comparison is exact equality, so attitudesEnum must be the same text that
            // is stored in AttitudesEnumAsString, and the iteration number must match as well.
            return await LoadFirstOrDefaultAsync(x => x.AttitudesEnumAsString == attitudesEnum && x.Iteration == iteration);
        }
    }
}
