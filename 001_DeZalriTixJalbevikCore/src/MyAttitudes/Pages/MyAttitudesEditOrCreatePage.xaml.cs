/*
 * Xamarin.Forms page code-behind that takes its view model type from the BasePage generic argument
 * and its navigation settings from the PageNavigation attribute.
 */
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Root, true)]

    public partial class MyAttitudesEditOrCreatePage : BasePage<MyAttitudesEditOrCreateViewModel>
    {
        public MyAttitudesEditOrCreatePage()
        {
            // Builds the controls from this page's XAML, which the XamlCompilation attribute
            // compiles at build time.
            InitializeComponent();
        }
    }
}
