/*
 * Asynchronous set and get of string values by key, with a synchronous Remove; GetAsync returns
 * the stored string.
 */
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces
{
    public interface ISecureStorage
    {
        Task SetAsync(string key, string value);

        void Remove(string key);

        Task<string> GetAsync(string key);

    }
}
