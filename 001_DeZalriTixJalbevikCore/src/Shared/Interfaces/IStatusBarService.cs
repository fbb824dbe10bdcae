/*
 * Sets the status bar colour from a Xamarin.Forms Color, or hides and shows the status bar.
 */
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Shared.Interfaces
{
    public interface IStatusBarService
    {
        void SetStatusBarColor(Color formsColor);

        void HideStatusBar();

        void ShowStatusBar();
    }
}
