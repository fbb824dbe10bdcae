// Part of the Xamarin.Essentials stand-in (a phone package): the console line that shows a device action.
using System;

namespace Xamarin.Essentials
{
    internal static class DeviceConsole
    {
        /// <summary>
        /// Writes "[Device] action: details" as one line; line breaks in the details are shown as \n.
        /// </summary>
        internal static void Print(string action, string details)
        {
            Console.WriteLine($"[Device] {action}: {details?.Replace("\r\n", "\\n").Replace("\n", "\\n")}");
        }
    }
}
