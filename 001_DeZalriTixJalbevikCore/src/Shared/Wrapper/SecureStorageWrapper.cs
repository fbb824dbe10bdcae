/*
 * Implements ISecureStorage as direct pass-throughs to Xamarin.Essentials SecureStorage, keyed by
 * plain strings.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using System.Collections.Generic;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper
{
    public class SecureStorageWrapper : ISecureStorage
    {
        public Task SetAsync(string key, string value)
        {
            return SecureStorage.SetAsync(key, value);
        }

        /// <summary>
        /// Returns the stored string, or null when nothing is stored under the key.
        /// </summary>
        public Task<string> GetAsync(string key)
        {
            return SecureStorage.GetAsync(key);
        }

        /// <summary>
        /// Synchronous, unlike SetAsync and GetAsync, so there is nothing to await.
        /// </summary>
        public void Remove(string key)
        {
            SecureStorage.Remove(key);
        }
    }
}
