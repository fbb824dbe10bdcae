using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the weaknesses written down in the stages.
    /// </summary>
    public interface IMyWeaknessService : ICRUDService<MyWeakness>
    {
    }
}
