// Stand-in for Xamarin.Essentials' DeviceDisplay (a phone package): the screen setting is printed on the console.
namespace Xamarin.Essentials
{
    public static class DeviceDisplay
    {
        private static bool _keepScreenOn;

        public static bool KeepScreenOn
        {
            get => _keepScreenOn;
            set
            {
                _keepScreenOn = value;
                DeviceConsole.Print("KeepScreenOn", value.ToString());
            }
        }
    }
}
