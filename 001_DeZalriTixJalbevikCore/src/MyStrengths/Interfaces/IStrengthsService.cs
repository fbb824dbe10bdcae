using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces
{
    /// <summary>
    /// Store for the user's strengths.
    /// </summary>
    public interface IStrengthsService : ICRUDService<StrengthModel>
    {
    }
}
