using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the feelings placed on the body diagram while a step is open.
    /// </summary>
    public interface IMyPositionableTemporaryFeelingService : ICRUDService<MyPositionableTemporaryFeeling>
    {
    }
}
