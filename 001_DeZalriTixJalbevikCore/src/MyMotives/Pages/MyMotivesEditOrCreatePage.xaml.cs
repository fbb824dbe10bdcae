/*
 * Code-behind for a Xamarin.Forms page whose XAML is compiled at build time. It is typed through
 * BasePage to MyMotivesEditOrCreateViewModel and marked by the PageNavigation attribute with
 * NavigationType.Root.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyMotives.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Shared.Views;
using DynamicData;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]
    public partial class MyMotivesEditOrCreatePage : BasePage<MyMotivesEditOrCreateViewModel>
    {
        public MyMotivesEditOrCreatePage()
        {
            // Builds the control tree from the compiled XAML, so controls declared there stay null
            // until this call runs.
            InitializeComponent();
        }
    }
}
