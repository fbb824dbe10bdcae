/*
 * A Xamarin.Forms page whose layout comes from compiled XAML; its base class ties it to
 * MyWishesDetailsViewModel, and its attributes place it in tabbed navigation under MyJalbevikTab.
 */
using System.Diagnostics.CodeAnalysis;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyHelp.Styles;
using De.ZalriTix.Jalbevik.Core.MyWishes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Internals;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyWishes.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class MyWishesDetailsPage : BasePage<MyWishesDetailsViewModel>
    {
        public MyWishesDetailsPage()
        {
            // Builds the controls declared in the XAML; without this call the page shows nothing.
            this.InitializeComponent();
        }
    }
}
