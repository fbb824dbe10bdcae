/*
 * Stores MyFeeling records through one DAO and offers two queries that split them into positive
 * and negative feelings by their IsPositive flag.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class MyPositivenegativeFeelingsService : BaseCRUDService<MyFeeling> , IMyPositiveNegativeFeelingsService
    {
        protected override BaseDao<MyFeeling> ModelDao => PersistenceService.MyPositiveNegativeFeeling;
        public async Task<IList<MyFeeling>> GetPositiveFeelings()
        {
            // Positive and negative feelings share the same DAO and are told apart only by
            // IsPositive, so this query and GetNegativeFeelings filter on opposite values.
            return await LoadWhereAsync(x => x.IsPositive == true);
        }

        public async Task<IList<MyFeeling>> GetNegativeFeelings()
        {
            return await LoadWhereAsync(x => x.IsPositive == false);
        }
    }
}
