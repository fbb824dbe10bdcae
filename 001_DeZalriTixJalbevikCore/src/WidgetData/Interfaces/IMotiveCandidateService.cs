using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the motives chosen as candidates.
    /// </summary>
    public interface IMotiveCandidateService : ICRUDService<MotiveCandidateModel>
    {
    }
}
