/*
 * Code-behind for the page whose view model is MyAttitudesDetailsViewModel, supplied through the
 * BasePage generic; its constructor only loads the XAML layout.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.MyAttitudes.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.MyAttitudes.Pages
{
#pragma warning disable CS0618 // Typ oder Element ist veraltet
    // Registers the page for tabbed navigation; this attribute is marked obsolete, so the warning
    // is silenced only around it.
    [PageNavigation(NavigationType.Tabbed, true)]
#pragma warning restore CS0618 // Typ oder Element ist veraltet

    [PageTab(TabType.MyJalbevikTab)]
    public partial class MyAttitudesDetailsPage : BasePage<MyAttitudesDetailsViewModel>
    {
        public MyAttitudesDetailsPage() :base()
        {
            // Creates the controls declared in the XAML, so it must run in the constructor.
            InitializeComponent();
        }
    }
}
