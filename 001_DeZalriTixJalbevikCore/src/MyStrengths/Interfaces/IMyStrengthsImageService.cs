/*
 * Declares one awaitable call that loads the strength icons as a list of ImageModel objects.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces
{
    public interface IMyStrengthsImageService
    {
        Task<List<ImageModel>> LoadAllStrengthIconsAsync();
    }
}
