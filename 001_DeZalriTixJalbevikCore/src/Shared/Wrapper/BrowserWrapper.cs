/*
 * Implements IBrowser by forwarding both overloads straight to Xamarin.Essentials
 * Browser.OpenAsync and returning its task unchanged.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using System;
using System.Threading.Tasks;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper
{
    public class BrowserWrapper : IBrowser
    {
        public Task OpenAsync(Uri uri)
        {
            return Browser.OpenAsync(uri);
        }

        public Task OpenAsync(string uri)
        {
            return Browser.OpenAsync(uri);
        }
    }
}
