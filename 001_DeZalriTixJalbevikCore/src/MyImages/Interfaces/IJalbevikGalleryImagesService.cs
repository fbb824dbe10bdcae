using De.ZalriTix.Jalbevik.Core.Shared.Models;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Interfaces
{
    /// <summary>
    /// Performs actions which concern the gallery of helpful pictures (aka my jalbevik gallery);
    /// i.e. loading data from an xml source (stored in a singleton for now).
    /// </summary>
    public interface IJalbevikGalleryImagesService
    {
        /// <summary>
        /// Loads the images of the app's own gallery.
        /// </summary>
        Task<List<ImageModel>> LoadAllMyImagesAsync();
    }
}
