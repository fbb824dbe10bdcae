/*
 * Copies an asset to downloads under a new file name and reports success as a bool.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IStorageService
    {
        Task<bool> CopyFromAssetsToDownloads(string filePath, string outFileName);
    }
}
