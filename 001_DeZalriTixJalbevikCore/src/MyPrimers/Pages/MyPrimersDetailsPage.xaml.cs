/*
 * Declares a Xamarin.Forms page bound through BasePage to MyPrimersDetailsViewModel, with
 * attributes placing it under tabbed navigation in the MyJalbevikTab tab.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.MyHelp.Styles;
using De.ZalriTix.Jalbevik.Core.MyPrimers.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Extensions;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyPrimers.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyPrimersDetailsPage : BasePage<MyPrimersDetailsViewModel>
    {
        public MyPrimersDetailsPage()
        {
            // Loads the companion XAML layout, so its named elements are null until this call
            // returns.
            InitializeComponent();
        }
    }
}
