/*
 * Reads a ResourceDictionary entry as T, giving default(T) when the key is missing or holds
 * another type.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class DictionaryExtensions
    {
        public static T TryGetValue<T>(this ResourceDictionary dict, string key)
        {
            object val;
            dict.TryGetValue(key, out val);
            return (val is T) ? (T)val : default(T);
        }
    }
}
