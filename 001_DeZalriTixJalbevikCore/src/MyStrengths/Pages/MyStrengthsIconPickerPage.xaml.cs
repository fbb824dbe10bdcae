/*
 * Code-behind for an icon-picker page typed to its view model through BasePage and tagged for
 * modal navigation; its constructor only loads the XAML layout.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyStrengths.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;

namespace De.ZalriTix.Jalbevik.Core.MyStrengths.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class MyStrengthsIconPickerPage
        : BasePage<MyStrengthsIconPickerViewModel>
    {
        public MyStrengthsIconPickerPage()
        {
            // Builds the controls declared in the XAML, so it must run before any code uses them.
            InitializeComponent();
        }
    }
}
