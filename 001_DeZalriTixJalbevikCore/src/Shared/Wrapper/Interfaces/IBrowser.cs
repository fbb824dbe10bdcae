/*
 * Opens a URI asynchronously; one overload takes a Uri, the other a string.
 */
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces
{
    public interface IBrowser
    {
        Task OpenAsync(Uri uri);

        Task OpenAsync(string uri);
    }
}
