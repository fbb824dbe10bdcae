/*
 * Implements IDeviceInfo by returning the Xamarin.Essentials platform value, read again on each
 * access.
 */
using De.ZalriTix.Jalbevik.Core.Shared.Wrapper.Interfaces;
using Xamarin.Essentials;

namespace De.ZalriTix.Jalbevik.Core.Shared.Wrapper
{
    public class DeviceInfoWrapper : IDeviceInfo
    {
        public DevicePlatform Platform { get => DeviceInfo.Platform; }
    }
}
