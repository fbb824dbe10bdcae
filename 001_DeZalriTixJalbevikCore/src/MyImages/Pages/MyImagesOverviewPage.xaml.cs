/*
 * Code-behind of the gallery page: it is tied to MyImagesOverviewViewModel, placed under
 * MyJalbevikTab, and its XAML is compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyImages.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyImagesOverviewPage : BasePage<MyImagesOverviewViewModel>
    {
        public MyImagesOverviewPage()
        {
            InitializeComponent();
        }
    }
}
