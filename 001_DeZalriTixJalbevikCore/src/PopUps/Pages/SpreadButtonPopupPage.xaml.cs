/*
 * Code-behind for a popup page that keeps its view model in the binding context and stays open
 * when its background is tapped.
 */
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using Rg.Plugins.Popup.Pages;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.PopUps.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SpreadButtonPopupPage : PopupPage
    {
        public SpreadButtonPopupViewModel ViewModel
        {
            // Yields null when the binding context is unset or holds another type.
            get => BindingContext as SpreadButtonPopupViewModel;
            set => BindingContext = value;
        }

        public SpreadButtonPopupPage()
        {
            InitializeComponent();
        }

        protected override bool OnBackgroundClicked()
        {
            // Returning false tells the popup library not to close the page on a background tap.
            return false;
        }
    }
}
