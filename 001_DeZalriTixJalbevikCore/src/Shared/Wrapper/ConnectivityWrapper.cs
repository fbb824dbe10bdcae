/*
 * Implements IConnectivity over Xamarin.Essentials, reading the connection state again on each
 * access.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper
{
    public class ConnectivityWrapper : IConnectivity
    {
        public NetworkAccess NetworkAccess { get => Connectivity.NetworkAccess; }
        /// <summary>
        /// True only for full Internet access. Local or constrained access counts as unavailable.
        /// </summary>
        public bool InternetAvailable => NetworkAccess == NetworkAccess.Internet;
    }
}
