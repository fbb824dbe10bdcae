/*
 * Code-behind for a Xamarin.Forms page typed through BasePage to MyImagesEditOrCreateViewModel,
 * tagged by its attribute for modal navigation.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyImages.ViewModels;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Pages
{
    [PageNavigation(NavigationType.Modal, true)]
    public partial class MyImagesEditOrCreatePage : BasePage<MyImagesEditOrCreateViewModel>
    {
        public MyImagesEditOrCreatePage()
        {
            // Builds the controls declared in the page's XAML; skipping it leaves the page without
            // its markup.
            InitializeComponent();
        }
    }
}
