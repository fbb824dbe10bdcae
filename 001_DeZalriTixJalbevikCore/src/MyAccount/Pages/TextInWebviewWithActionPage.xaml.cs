/*
 * Code-behind for a modal page whose layout comes from XAML; it only builds that layout and ties
 * the page to TextInWebviewWithActionViewModel through BasePage.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAccount.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyAccount.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Modal, true)]
    public partial class TextInWebviewWithActionPage : BasePage<TextInWebviewWithActionViewModel>
    {
        public TextInWebviewWithActionPage()
        {
            // The document as in TextInWebviewPage, with the button that revokes the consent.
            InitializeComponent();
        }
    }
}
