/*
 * Declares a XAML-compiled page typed to MySuccessesEditOrCreateViewModel via BasePage and tagged
 * with PageNavigation using NavigationType.Root.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MySuccesses.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]
    public partial class MySuccessesEditOrCreatePage : BasePage<MySuccessesEditOrCreateViewModel>
    {
        public MySuccessesEditOrCreatePage()
        {
            // Builds the controls declared in the page's XAML markup; without this call the page
            // shows nothing.
            InitializeComponent();
        }
    }
}
