using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the reactions to the tinnitus and whether they helped.
    /// </summary>
    public interface IReactionToTinitusService : ICRUDService<ReactionToTinitusModel>
    {
    }
}
