using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for the top ten fun things, one row per slot number.
    /// </summary>
    public interface IMyFunModelService : ICRUDService<MyFunModel>
    {
        /// <summary>
        /// Returns the entry at the given slot number, or null when the slot is empty.
        /// </summary>
        Task<MyFunModel> LoadByNumber(int number);
    }
}
