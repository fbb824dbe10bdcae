// Stands in for the device: the popups over the screen (Rg.Plugins.Popup's stack); the top one is
// printed when it changes.
using System;
using System.Linq;
using Rg.Plugins.Popup.Services;
using Xamarin.Forms;

namespace Jalbevik.Host
{
    internal sealed partial class Screen
    {
        private Page _popup;

        partial void ShowPopup()
        {
            var popup = PopupNavigation.Instance.PopupStack.LastOrDefault();
            if (popup == _popup)
            {
                return;
            }

            _popup = popup;
            if (popup == null)
            {
                Console.WriteLine("[Popup] closed");
            }
            else
            {
                Print(popup, "[Popup]");
            }
        }
    }
}
