/*
 * Code-behind for the attitudes overview page, bound to MyAttitudesOverviewViewModel through
 * BasePage and shown as a tabbed page under MyJalbevikTab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAttitudesOverviewPage : BasePage<MyAttitudesOverviewViewModel>
    {
        public MyAttitudesOverviewPage()
        {
            // Loads the compiled XAML layout.
            InitializeComponent();
        }
    }
}
