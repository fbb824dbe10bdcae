using System;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    /// <summary>
    /// Returns a platform specific resource path for a givin resource image
    /// </summary>
    [ContentProperty(nameof(IconResourceKey))]
    public class PlatformSpecificResourceExtension : IMarkupExtension
    {
        /// <summary>
        /// Resource key looked up in the application resources. A null key yields an empty string.
        /// </summary>
        public string IconResourceKey { get; set; }

        /// <summary>
        /// A key missing from the resources yields null. Non-string resources are returned
        /// unchanged.
        /// </summary>
        public object ProvideValue(IServiceProvider serviceProvider)
        {
            if (IconResourceKey == null)
            {
                return string.Empty;
            }

            if (!Application.Current.Resources.TryGetValue(IconResourceKey, out var resource))
            {
                // A dictionary read while the app's resources are loaded (the shared styles) is not
                // among them yet, so the key is looked up in that dictionary itself.
                ((serviceProvider.GetService(typeof(IRootObjectProvider)) as IRootObjectProvider)?.RootObject as ResourceDictionary)?.TryGetValue(IconResourceKey, out resource);
            }

            if (resource is not string originalPath)
            {
                return resource;
            }
            
            // This test ignores case and matches substrings, so both "Logo.PNG" and "a.jpg.txt"
            // are converted.
            if (originalPath.ToLower().Contains(".png") ||
                originalPath.ToLower().Contains(".jpg") ||
                originalPath.ToLower().Contains(".jpeg"))
            {
                return originalPath.GetPlatformSpecificImagePath();
            }

            return resource;
        }
    }
}
