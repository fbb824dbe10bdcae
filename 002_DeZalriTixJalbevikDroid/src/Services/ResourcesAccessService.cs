/*
 * Lists image names that start with a prefix. It first searches the drawables compiled into the
 * app, found by reflection over the generated resource class. When none match, it lists the files
 * in the local image directory instead.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using De.ZalriTix.Jalbevik.Droid.Utils;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    public class ResourcesAccessService : IResourcesAccessService
    {
        public IEnumerable<string> GetAllDrawableNamesWithPrefix(string prefix)
        {
            var names = typeof(Resource.Drawable).GetFields().Select(x => x.Name).Where(x => x.StartsWith(prefix))
                .ToArray();
            if (names.Length == 0)
            {
                var imageSourcePathHelper = new ImageSourceResourcePathHelper();
                var path = imageSourcePathHelper.LocalResourceImageDirectoryPath;
                // This fallback returns full file paths, whereas the reflection branch returns
                // bare resource names.
                names = Directory.GetFiles(path, prefix + "*");
            }

            return names;
        }
    }
}
