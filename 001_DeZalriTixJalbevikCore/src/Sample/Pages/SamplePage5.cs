/*
 * Defines a page bound to Sample5ViewModel through BasePage, tagged for tabbed navigation by the
 * PageNavigation attribute.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Sample.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Sample.Pages
{
    [PageNavigation(NavigationType.Tabbed, true)]
    public partial class SamplePage5 : BasePage<Sample5ViewModel>
    {
        public SamplePage5()
        {
            // Builds the controls declared in the partial class's markup.
            InitializeComponent();
        }
    }
}
