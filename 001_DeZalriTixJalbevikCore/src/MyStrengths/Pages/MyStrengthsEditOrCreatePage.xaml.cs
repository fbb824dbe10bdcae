/*
 * Declares a XAML page tied through BasePage to MyStrengthsEditOrCreateViewModel, with a
 * PageNavigation attribute giving it the Root navigation type.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class MyStrengthsEditOrCreatePage : BasePage<MyStrengthsEditOrCreateViewModel>
    {
        public MyStrengthsEditOrCreatePage()
        {
            // Builds the controls declared in the page's XAML markup; without this call the page
            // has no visual content.
            InitializeComponent();
        }
    }
}
