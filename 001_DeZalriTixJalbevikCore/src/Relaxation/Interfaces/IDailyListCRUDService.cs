using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces
{
    /// <summary>
    /// Store for the user's daily lists of exercises.
    /// </summary>
    public interface IDailyListCRUDService : ICRUDService<DailyListModel>
    {
    }
}
