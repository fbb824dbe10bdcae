using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyGoals.Models;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.Interfaces
{
    /// <summary>
    /// Store for the user's helpful attitudes.
    /// </summary>
    public interface IAttitudesService : ICRUDService<AttitudeModel>
    {
    }
}
