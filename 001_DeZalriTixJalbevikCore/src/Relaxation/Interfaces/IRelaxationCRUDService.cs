using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces
{
    /// <summary>
    /// Store for the relaxation exercises, whose favourite flags are synced as user progress.
    /// </summary>
    public interface IRelaxationCRUDService : ICRUDService<RelaxationModel>
    {
    }
}
