// Stand-in for Xamarin.Essentials' Permissions (a phone package): the phone has granted every permission the app asks for.
using System;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public static class Permissions
    {
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>()
            where TPermission : BasePlatformPermission, new()
        {
            return Task.FromResult(PermissionStatus.Granted);
        }

        public static Task<PermissionStatus> RequestAsync<TPermission>()
            where TPermission : BasePlatformPermission, new()
        {
            DeviceConsole.Print("Permissions", $"{typeof(TPermission).Name} granted");
            return Task.FromResult(PermissionStatus.Granted);
        }

        public abstract class BasePlatformPermission
        {
        }

        public class Photos : BasePlatformPermission
        {
        }

        public class Camera : BasePlatformPermission
        {
        }
    }

    public enum PermissionStatus
    {
        Unknown,
        Granted
    }

    /// <summary>
    /// Thrown by a device action the app has no permission for.
    /// </summary>
    public class PermissionException : Exception
    {
    }
}
