/*
 * Code-behind for a page typed to Sample4ViewModel through BasePage, flagged for tabbed navigation
 * like the Sample3 page, with its XAML compiled at build time.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Sample.Styles;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Sample.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class SamplePage4 : BasePage<Sample4ViewModel>
    {
        public SamplePage4()
        {
            // Creates the visual tree from the paired XAML, so any code touching named elements
            // must run after this call.
            InitializeComponent();
        }
    }
}
