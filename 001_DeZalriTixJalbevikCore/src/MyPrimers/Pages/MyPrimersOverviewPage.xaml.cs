/*
 * Code-behind for a Xamarin.Forms page typed to MyPrimersOverviewViewModel through BasePage; its
 * attributes mark it for tabbed navigation in MyJalbevikTab and compile its XAML ahead of time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyPrimersOverviewPage : BasePage<MyPrimersOverviewViewModel>
    {
        public MyPrimersOverviewPage()
        {
            // Builds the controls declared in the compiled XAML, so named elements are usable only
            // after this call.
            InitializeComponent();
        }
    }
}
