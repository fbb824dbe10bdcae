/*
 * Declares building a stage with its children as one list of Guid-keyed models.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces
{
    public interface ILoadableStage
    {
        List<BaseModelGuid> CreateStageWithChildren ();
    }
}
