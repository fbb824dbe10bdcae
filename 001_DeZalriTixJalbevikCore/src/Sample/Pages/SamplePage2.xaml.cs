/*
 * Declares a Xamarin.Forms XAML page tied to Sample2ViewModel through BasePage and tagged for
 * tabbed navigation.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sample.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    public partial class SamplePage2 : BasePage<Sample2ViewModel>
    {
        public SamplePage2()
        {
            // Loads the page's XAML markup, so the controls it declares exist only after this
            // call.
            this.InitializeComponent();
        }
    }
}
