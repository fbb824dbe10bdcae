/*
 * Code-behind for a XAML page tied to MySuccessesDetailsViewModel through BasePage; the XAML is
 * compiled at build time, and attributes tag the page for tabbed navigation under MyJalbevikTab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels;

using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MySuccessesDetailsPage : BasePage<MySuccessesDetailsViewModel>
    {
        public MySuccessesDetailsPage()
        {
            // Builds the controls declared in the paired XAML file, so none of them can be used
            // before this call.
            InitializeComponent();
        }
    }
}
