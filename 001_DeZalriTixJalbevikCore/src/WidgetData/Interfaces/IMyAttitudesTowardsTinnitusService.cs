using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the attitude slider values, one row per attitude and iteration.
    /// </summary>
    public interface IMyAttitudesTowardsTinnitusService : ICRUDService<MyAttitudesTowardsTinnitusModel>
    {
        /// <summary>
        /// Returns the value of one attitude in one iteration, or null when it was never set.
        /// </summary>
        Task<MyAttitudesTowardsTinnitusModel> LoadByEnum(string attitudesEnum, int iteration);
    }
}
