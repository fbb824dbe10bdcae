/*
 * Declares a compiled-XAML page typed to MyStrengthsDetailsViewModel via BasePage and tagged for
 * tabbed navigation under the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyStrengthsDetailsPage : BasePage<MyStrengthsDetailsViewModel>
    {
        public MyStrengthsDetailsPage()
        {
            // Builds the element tree from the compiled XAML, so named elements from the markup
            // are only available after this call.
            InitializeComponent();
        }
    }
}
