using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Shared.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Modal, true)]
    public partial class DocumentViewerPage : BasePage<DocumentViewerViewModel>
    {
        public DocumentViewerPage()
        {
            // The bundled document or web page the view model chose, under its title.
            InitializeComponent();
        }
    }
}
