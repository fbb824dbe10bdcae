using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Interfaces
{
    /// <summary>
    /// Store for positive and negative feelings, told apart by IsPositive.
    /// </summary>
    public interface IMyPositiveNegativeFeelingsService : ICRUDService<MyFeeling>
    {
        Task<IList<MyFeeling>> GetPositiveFeelings();
        Task<IList<MyFeeling>> GetNegativeFeelings();
    }
}
