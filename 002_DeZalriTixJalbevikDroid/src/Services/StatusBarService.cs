/*
 * Changes the status bar of whichever activity is current at the moment of each call. It sets the
 * bar's colour, converted from a Forms colour, and controls visibility through the window's
 * fullscreen flag: hiding sets the flag and showing clears it.
 */
using Android.Views;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using Xamarin.Essentials;
using Xamarin.Forms;
using Xamarin.Forms.Platform.Android;

namespace De.ZalriTix.Jalbevik.Droid.Services
{
    public class StatusBarService : IStatusBarService
    {
        private Window CurrentWindow => Xamarin.Essentials.Platform.CurrentActivity.Window;

        public void SetStatusBarColor(Color formsColor)
        {
            var color = formsColor.ToAndroid();
            CurrentWindow.SetStatusBarColor(color);
        }

        public void HideStatusBar()
        {
            CurrentWindow.AddFlags(WindowManagerFlags.Fullscreen);
        }

        public void ShowStatusBar()
        {
            CurrentWindow.ClearFlags(WindowManagerFlags.Fullscreen);
        }
    }
}
