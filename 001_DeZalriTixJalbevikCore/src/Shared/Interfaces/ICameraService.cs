/*
 * Two photo calls that each return a string; one is named as the variant that throws.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface ICameraService
    {
        Task<string> TakePhotoAsyncOrThrow();
        Task<string> TakePhotoAsync();
    }
}
