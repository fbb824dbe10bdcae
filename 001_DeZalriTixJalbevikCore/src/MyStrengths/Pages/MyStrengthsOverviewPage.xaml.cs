/*
 * Code-behind for a XAML page that its attributes register for tabbed navigation under the
 * MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Pages
{
    [PageNavigation( NavigationType.Tabbed, true )]
    [PageTab( TabType.MyJalbevikTab )]
    public partial class MyStrengthsOverviewPage
    {
        public MyStrengthsOverviewPage()
        {
            // Builds the page's XAML-declared controls, so named elements exist only after this
            // call.
            InitializeComponent();
        }
    }
}
