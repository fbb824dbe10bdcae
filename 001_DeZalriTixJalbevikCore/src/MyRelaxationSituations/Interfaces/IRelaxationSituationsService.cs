using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Models;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Interfaces
{
    /// <summary>
    /// Store for the user's relaxation situations.
    /// </summary>
    public interface IRelaxationSituationsService : ICRUDService<RelaxationSituationModel>
    {
    }
}
