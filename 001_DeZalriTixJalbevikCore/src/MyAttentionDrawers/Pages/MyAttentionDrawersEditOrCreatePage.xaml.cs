/*
 * Declares a Xamarin.Forms page whose layout comes from XAML compiled at build time, typed through
 * BasePage with the edit-or-create view model and marked for root navigation by its attribute.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyAttentionDrawers.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyAttentionDrawersEditOrCreatePage : BasePage<MyAttentionDrawersEditOrCreateViewModel>
    {
        public MyAttentionDrawersEditOrCreatePage()
        {
            // Builds the controls declared in the page's XAML; elements named there are null until
            // this call runs.
            InitializeComponent();
        }
    }
}
