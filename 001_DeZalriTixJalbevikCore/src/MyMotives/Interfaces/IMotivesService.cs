using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyMotives.Models;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.Interfaces
{
    /// <summary>
    /// Store for the user's motives.
    /// </summary>
    public interface IMotivesService : ICRUDService<MotiveModel>
    {
    }
}
