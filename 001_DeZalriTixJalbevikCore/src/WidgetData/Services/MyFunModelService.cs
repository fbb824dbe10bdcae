/*
 * CRUD service for MyFunModel over its PersistenceService DAO, adding a lookup by the model's
 * Number.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyFunModelService : BaseCRUDService<MyFunModel>, IMyFunModelService
    {
        protected override BaseDao<MyFunModel> ModelDao => PersistenceService.MyFunModel;

        public async Task<MyFunModel> LoadByNumber(int number)
        {
            // Asks the base query for the first record whose Number equals the argument.
            return await LoadFirstOrDefaultAsync(x => x.Number == number);
        }
    }
}
