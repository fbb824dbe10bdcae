/*
 * Data access for StepModel rows keyed by Guid, with Guid.Empty as the invalid id; all operations
 * are inherited.
 */
using System;

using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class StepDao: BaseDao<StepModel, Guid>
    {
        #region #### Overrides of BaseDao<StepModel,Guid> ####

        public override Guid InvalidId => Guid.Empty;

        #endregion
    }
}
