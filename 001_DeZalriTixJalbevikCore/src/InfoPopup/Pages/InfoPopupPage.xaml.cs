using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.InfoPopup.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.InfoPopup.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]
    public partial class InfoPopupPage : BasePage<InfoPopupViewModel>
    {
        public InfoPopupPage()
        {
            // One notice: the document, the box to accept it where needed, and the button on.
            InitializeComponent();
        }
    }
}
