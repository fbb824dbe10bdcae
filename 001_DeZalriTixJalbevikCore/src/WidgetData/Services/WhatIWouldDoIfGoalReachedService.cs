/*
 * CRUD service for WhatIWouldDoIfGoalReachedModel records; it adds nothing beyond handing
 * PersistenceService's matching DAO to its base class.
 */
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Services
{
    public class WhatIWouldDoIfGoalReachedService : BaseCRUDService<WhatIWouldDoIfGoalReachedModel>, IWhatIWouldDoIfGoalReachedService
    {
        protected override BaseDao<WhatIWouldDoIfGoalReachedModel> ModelDao => PersistenceService.WhatIWouldDoIfGoalReached;
    }
}
