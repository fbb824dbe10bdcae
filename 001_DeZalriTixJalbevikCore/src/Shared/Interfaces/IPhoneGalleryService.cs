/*
 * Picks a gallery photo as a string, in a throwing and a non-throwing variant.
 */
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IPhoneGalleryService
    {
        Task<string> PickPhotoAsyncOrThrow();
        Task<string> PickPhotoAsync();
    }
}
