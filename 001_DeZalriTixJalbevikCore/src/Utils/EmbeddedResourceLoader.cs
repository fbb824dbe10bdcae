/*
 * Reads resources embedded in assemblies, either as streams or as whole text. Three pairs of
 * overloads choose the assembly in different ways: by an assembly name that also prefixes the
 * resource path, by an explicit Assembly with the full resource name, or by the assembly that
 * contains this loader. Each text overload opens the matching stream overload and reads it to the
 * end, disposing the reader together with its stream.
 */
using System;
using System.IO;
using System.Reflection;
using System.Text;

namespace De.ZalriTix.Jalbevik.Core.Utils
{
    public static class EmbeddedResourceLoader
    {
        public static Stream GetStreamFromEmbeddedResource(string namespaceKey, string resourcePath)
        {
            // Slashes become dots to match manifest resource naming: namespaceKey "App.Core" with
            // "Data/terms.txt" gives "App.Core.Data.terms.txt".
            string fullResourcePath = $"{namespaceKey}.{resourcePath.Replace(@"/", ".")}";
            try
            {
                // Assembly.Load failures are rethrown as FileNotFoundException, but a resource
                // name absent from the assembly makes GetManifestResourceStream return null, which
                // the StreamReader in the text overloads rejects with ArgumentNullException.
                return Assembly.Load(new AssemblyName(namespaceKey)).GetManifestResourceStream(fullResourcePath);
            }
            catch (Exception e)
            {
                throw new FileNotFoundException("Cannot load resource {0}", fullResourcePath, e);
            }
        }

        public static string GetTextFromEmbeddedResource(string namespaceKey, string resourcePath)
        {
            string textContent;
            // Uses StreamReader's default of UTF-8 with byte-order-mark detection, with no way to
            // pass another encoding as the Assembly overload allows.
            using (var textStreamReader = new StreamReader(GetStreamFromEmbeddedResource(namespaceKey, resourcePath)))
            {
                textContent = textStreamReader.ReadToEnd();
            }
            return textContent;
        }

        public static Stream GetStreamFromEmbeddedResource(Assembly assembly, string absoluteResourcePath)
        {
            try
            {
                // The name must be the complete manifest name, with no prefixing or slash
                // replacement as in the name-based overload.
                return assembly.GetManifestResourceStream(absoluteResourcePath);
            }
            catch (Exception e)
            {
                throw new FileNotFoundException("Cannot load resource {0}", absoluteResourcePath, e);
            }
        }

        public static string GetTextFromEmbeddedResource(Assembly assembly, string absoluteResourcePath, Encoding encoding = null)
        {
            if (encoding == null)
            {
                encoding = System.Text.Encoding.UTF8;
            }
            string textContent;
            using (var textStreamReader = new StreamReader(GetStreamFromEmbeddedResource(assembly, absoluteResourcePath), encoding))
            {
                textContent = textStreamReader.ReadToEnd();
            }
            return textContent;
        }

        public static Stream GetStreamFromEmbeddedResource(string absoluteResourcePath)
        {
            Type currentType = typeof(EmbeddedResourceLoader);
            // Resolves against the assembly that contains EmbeddedResourceLoader, so resources in
            // other assemblies need the Assembly overloads.
            return GetStreamFromEmbeddedResource(currentType.GetTypeInfo().Assembly, absoluteResourcePath);
        }

        public static string GetTextFromEmbeddedResource(string absoluteResourcePath)
        {
            Type currentType = typeof(EmbeddedResourceLoader);
            // Reads with UTF-8, the default of the Assembly overload it delegates to.
            return GetTextFromEmbeddedResource(currentType.GetTypeInfo().Assembly, absoluteResourcePath);
        }
    }
}
