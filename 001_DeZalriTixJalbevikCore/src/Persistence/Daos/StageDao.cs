/*
 * Data access for StageModel rows keyed by Guid, treating Guid.Empty as the invalid id; all
 * operations are inherited.
 */
using System;

using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Daos
{
    public class StageDao : BaseDao<StageModel, Guid>
    {
        #region #### Overrides of BaseDao<StageModel,Guid> ####

        public override Guid InvalidId => Guid.Empty;

        #endregion
    }
}
