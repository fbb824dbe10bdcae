/*
 * Declares a Xamarin.Forms page typed to SampleViewModel through BasePage, tagged for Tabbed
 * navigation with a true flag.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.Sample.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    public partial class SamplePage : BasePage<SampleViewModel>
    {
        public SamplePage()
        {
            // Builds the controls declared in the page's XAML, so they exist once the constructor
            // returns.
            InitializeComponent();
        }
    }
}
