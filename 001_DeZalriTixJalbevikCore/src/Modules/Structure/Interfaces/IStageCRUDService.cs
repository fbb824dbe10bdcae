using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces
{
    /// <summary>
    /// Store for the stages, whose completion, lock date and current step are synced as user
    /// progress.
    /// </summary>
    public interface IStageCRUDService : ICRUDService<StageModel>
    {
    }
}
