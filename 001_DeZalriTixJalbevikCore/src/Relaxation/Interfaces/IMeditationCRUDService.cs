using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces
{
    /// <summary>
    /// Store for the meditations, whose favourite and completion flags are synced as user progress.
    /// </summary>
    public interface IMeditationCRUDService : ICRUDService<MeditationModel>
    {
    }
}
