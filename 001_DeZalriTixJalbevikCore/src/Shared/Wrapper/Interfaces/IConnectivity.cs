/*
 * Exposes the Xamarin.Essentials NetworkAccess value and a plain internet-available flag.
 */
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces
{
    public interface IConnectivity
    {
        NetworkAccess NetworkAccess { get; }

        bool InternetAvailable { get; }
    }
}
