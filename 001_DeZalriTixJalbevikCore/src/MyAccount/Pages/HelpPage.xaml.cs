/*
 * Declares a Xamarin.Forms help page typed to HelpViewModel through BasePage, and marks it for
 * modal navigation with the PageNavigation attribute.
 */
using System.Reactive.Disposables;
using System.Runtime.CompilerServices;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using ReactiveUI;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class HelpPage : BasePage<HelpViewModel>
    {
        public HelpPage()
        {
            // Loads the page's XAML markup, so its elements exist only after this call.
            InitializeComponent();
        }
    }
}
