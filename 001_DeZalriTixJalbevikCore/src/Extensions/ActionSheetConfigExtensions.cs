/*
 * Sets an ActionSheetConfig cancel option whose label is the given text or the localized
 * "CancelButtonText" on iOS, and an empty string on other platforms.
 */
using Acr.UserDialogs;
using De.ZalriTix.Jalbevik.Core.Localization;
using Splat;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Extensions
{
    public static class ActionSheetConfigExtensions
    {
        public static void SetCancelable(this ActionSheetConfig conf, string text = null)
        {
            if (text == null)
                text = Locator.Current.GetService<ITextProvider>()
                    .GetText("CancelButtonText");

            conf.SetCancel(Device.RuntimePlatform == Device.iOS
                ? text
                : string.Empty);
        }
    }
}
