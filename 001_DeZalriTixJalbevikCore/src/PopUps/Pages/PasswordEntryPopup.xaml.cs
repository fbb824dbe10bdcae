/*
 * Shows a popup page that stays open when the user taps outside it or presses the back button.
 */
using Rg.Plugins.Popup.Pages;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    using Rg.Plugins.Popup.Contracts;
    using Xamarin.Forms;
    using Xamarin.Forms.Xaml;
    using Rg.Plugins.Popup.Pages;

    public partial class PasswordEntryPopup : PopupPage
    {
        public PasswordEntryPopup()
        {
            InitializeComponent();

            // Prevent close popup when user clicks outside the popup frame
            CloseWhenBackgroundIsClicked = false;
        }

        /// <summary>
        /// Returning true marks the back press as handled, so the popup is not dismissed.
        /// </summary>
        protected override bool OnBackButtonPressed() => true;
    }
}
