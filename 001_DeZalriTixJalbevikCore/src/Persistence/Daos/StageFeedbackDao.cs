/*
 * Data access for StageFeedback rows keyed by Guid, using Guid.Empty as the invalid id; all
 * operations are inherited.
 */
using System;

using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class StageFeedbackDao : BaseDao<StageFeedback, Guid>
    {
        #region #### Overrides of BaseDao<StageFeedback,Guid> ####

        public override Guid InvalidId => Guid.Empty;

        #endregion
    }
}
