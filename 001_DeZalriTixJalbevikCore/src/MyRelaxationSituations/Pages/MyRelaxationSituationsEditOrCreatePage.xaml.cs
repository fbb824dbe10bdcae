/*
 * Xamarin.Forms page typed by BasePage to the edit-or-create view model, tagged with a root
 * navigation type.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.MyRelaxationSituations.Pages;

[PageNavigation(NavigationType.Root, true)]
public partial class MyRelaxationSituationsEditOrCreatePage : BasePage<MyRelaxationSituationsEditOrCreateViewModel>
{
    public MyRelaxationSituationsEditOrCreatePage()
    {
        // Builds the controls declared in the page's XAML; they don't exist until this call runs.
        InitializeComponent();
    }
}
