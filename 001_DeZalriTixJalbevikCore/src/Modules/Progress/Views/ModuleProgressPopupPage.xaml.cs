/*
 * Code-behind for a popup that shows module progress, keeping its view model in BindingContext.
 */
using De.ZalriTix.Jalbevik.Core.Modules.Progress.ViewModels;

using Rg.Plugins.Popup.Pages;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Modules.Progress.Views
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class ModuleProgressPopupPage : PopupPage
    {
        public ModuleProgressPopupViewModel ViewModel
        {
            // The as cast yields null when BindingContext is unset or holds another type, so
            // callers must check before use.
            get => BindingContext as ModuleProgressPopupViewModel;
            set => BindingContext = value;
        }

        public ModuleProgressPopupPage()
        {
            // Loads the compiled XAML, so it must run before any named element is touched.
            InitializeComponent();
        }

        /// <summary>
        /// Popup doesn't close when the background is tapped.
        /// </summary>
        protected override bool OnBackgroundClicked()
        {
            return false;
        }
    }
}
