/*
 * Xamarin.Forms page built from its XAML half, typed to MyPrimersEditOrCreateViewModel through
 * BasePage and marked for NavigationType.Root navigation.
 */
using DynamicData;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.Pages;

[PageNavigation(NavigationType.Root, true)]
public partial class MyPrimersEditOrCreatePage : BasePage<MyPrimersEditOrCreateViewModel>
{
    public MyPrimersEditOrCreatePage()
    {
        // Loads the controls declared in the page's XAML; without this call the page shows none of
        // them.
        InitializeComponent();
    }
}
