using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the star ratings and texts given at the end of a stage.
    /// </summary>
    public interface IStageFeedbackService : ICRUDService<StageFeedback>
    {
        /// <summary>
        /// Returns every feedback given for the stage.
        /// </summary>
        Task<IList<StageFeedback>> GetFeedbackByStage(Guid stageId);
    }
}
