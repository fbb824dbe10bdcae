using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Base.Constants;
using De.ZalriTix.Jalbevik.Core.MyImages.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Services
{
    /// <summary>
    /// Lists the pictures the app brings along for its own gallery: every image resource whose name
    /// starts with the gallery prefix.
    /// </summary>
    public class JalbevikGalleryImagesService : IJalbevikGalleryImagesService
    {
        private readonly IResourcesAccessService _resourcesAccessService;

        public JalbevikGalleryImagesService()
        {
            _resourcesAccessService = Locator.Current.GetService<IResourcesAccessService>();
        }

        /// <summary>
        /// Resource lookup runs on a worker thread; each name becomes an ImageModel with that name as
        /// Source.
        /// </summary>
        public async Task<List<ImageModel>> LoadAllMyImagesAsync()
        {
            return await Task.Run(() => _resourcesAccessService.GetAllDrawableNamesWithPrefix(AppConstants.JalbevikGalleryImagesPrefix)
                .Select(name => new ImageModel() { Source = name })
                .ToList());
        }
    }
}
