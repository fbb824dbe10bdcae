/*
 * CRUD service for StageFeedback records over its PersistenceService DAO, adding a query for all
 * feedback that belongs to one stage.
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
    public class StageFeedbackService : BaseCRUDService<StageFeedback>, IStageFeedbackService
    {
        protected override BaseDao<StageFeedback> ModelDao => PersistenceService.StageFeedback;

        public async Task<IList<StageFeedback>> GetFeedbackByStage(Guid stageId)
        {
            // Returns a list rather than one record, so several feedback entries for the same
            // stage come back together.
            return await LoadWhereAsync(x => x.StageId == stageId);
        }
    }
}
