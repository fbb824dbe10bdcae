/*
 * Code-behind for a page typed to Sample3ViewModel through BasePage, flagged for tabbed navigation
 * by the PageNavigation attribute, with its XAML compiled at build time.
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
    public partial class SamplePage3 : BasePage<Sample3ViewModel>
    {
        public SamplePage3()
        {
            // Builds the controls declared in the matching XAML; fields for named elements stay
            // unset until this call runs.
            InitializeComponent();
        }
    }
}
