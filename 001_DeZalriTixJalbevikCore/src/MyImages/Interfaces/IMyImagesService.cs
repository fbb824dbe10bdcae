using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyImages.Models;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Interfaces
{
    /// <summary>
    /// Store for the pictures of the user's own gallery.
    /// </summary>
    public interface IMyImagesService : ICRUDService<MyGalleryImageModel>
    {
    }
}
