/*
 * Lists drawable resource names that start with "my_strengths_" and wraps each as an ImageModel
 * whose Source is that name. The resource lookup runs inside Task.Run, off the calling thread, and
 * the caller awaits the finished list.
 */
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.MyStrengths.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Services
{
    public class MyStrengthsImageService : IMyStrengthsImageService
    {
        private readonly IResourcesAccessService _resourcesAccessService;

        public MyStrengthsImageService()
        { 
            _resourcesAccessService = Locator.Current.GetService<IResourcesAccessService>();
        }
        
        public async Task<List<ImageModel>> LoadAllStrengthIconsAsync()
        {
            return await Task.Run(() => _resourcesAccessService.GetAllDrawableNamesWithPrefix("my_strengths_").Select(name => new ImageModel() { Source = name })
                .ToList());
        }
    }
}
