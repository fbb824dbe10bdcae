/*
 * Code-behind for a Xamarin.Forms page typed to MyHelpersEditOrCreateViewModel via BasePage, with
 * XAML compiled at build time and root-level navigation attributes.
 */
#region

using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyHelpers.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms.Xaml;

#endregion

namespace De.ZalriTix.Jalbevik.Core.MyHelpers.Pages;

[XamlCompilation(XamlCompilationOptions.Compile)]
[PageNavigation(NavigationType.Root, true)]
public partial class MyHelpersEditOrCreatePage : BasePage<MyHelpersEditOrCreateViewModel>
{
    public MyHelpersEditOrCreatePage()
    {
        // Loads the compiled XAML and assigns its named elements, so controls exist before
        // anything touches them.
        InitializeComponent();
    }
}
