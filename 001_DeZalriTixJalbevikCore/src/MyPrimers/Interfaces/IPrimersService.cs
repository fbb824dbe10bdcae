using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.Interfaces
{
    /// <summary>
    /// Store for the user's primers.
    /// </summary>
    public interface IPrimersService : ICRUDService<PrimerModel>
    {
    }
}
