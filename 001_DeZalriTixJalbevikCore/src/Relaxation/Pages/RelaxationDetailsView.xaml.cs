/*
 * Code-behind for a page tied to RelaxationDetailsViewModel through its generic base page, with
 * attributes placing it in tabbed navigation under the relaxation tab.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.RelaxationTab)]
    public partial class RelaxationDetailsView : Base.Pages.BasePage<RelaxationDetailsViewModel>
    {
        public RelaxationDetailsView()
        {
            // Builds the page's controls from the compiled XAML, so the page stays empty without
            // this call.
            InitializeComponent();
        }
    }
}
