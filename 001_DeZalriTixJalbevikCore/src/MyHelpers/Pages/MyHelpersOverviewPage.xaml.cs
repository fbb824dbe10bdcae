/*
 * Code-behind for the helpers overview page, typed through BasePage to MyHelpersOverviewViewModel.
 * Its attributes mark it for tabbed navigation and place it on the MyJalbevikTab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyHelpers.Views;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Utils.Behaviors;
using De.ZalriTix.Jalbevik.Core.Utils.Converters;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyHelpersOverviewPage : BasePage<MyHelpersOverviewViewModel>
    {
        public MyHelpersOverviewPage()
        {
            // Builds the XAML-declared layout, which must exist before any control is used.
            InitializeComponent();
        }
    }
}
