using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MySuccesses.Models;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Interfaces
{
    /// <summary>
    /// Store for the user's successes, each an image with a text.
    /// </summary>
    public interface ISuccessesService : ICRUDService<SuccessModel>
    {
    }
}
