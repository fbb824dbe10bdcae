/*
 * Popup page that sends the back button to its view model's cancel command instead of the default
 * close.
 */
using Rg.Plugins.Popup.Pages;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ThreeEntryPopup : PopupPage
    {
        public ThreeEntryPopup()
        {
            InitializeComponent();
        }

        protected override bool OnBackButtonPressed()
        {
            ((ThreeEntryPopupViewModel)this.BindingContext).CancelCommand.Execute(null);
            // Returning true marks the press handled, so the popup does not also close by itself.
            return true;
        }
    }
}
