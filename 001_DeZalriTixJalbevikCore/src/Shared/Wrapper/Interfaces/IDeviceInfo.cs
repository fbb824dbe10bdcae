/*
 * Exposes the current Xamarin.Essentials DevicePlatform behind an interface.
 */
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces
{
    public interface IDeviceInfo
    {
        DevicePlatform Platform { get; }
    }
}
