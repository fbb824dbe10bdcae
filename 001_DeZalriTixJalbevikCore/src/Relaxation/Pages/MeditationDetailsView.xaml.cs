/*
 * Code-behind for a meditation details page on the relaxation tab, typed to its view model through
 * BasePage.
 */
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Pages
{
    [XamlCompilation(XamlCompilationOptions.Compile)]
    [PageNavigation(NavigationType.Tabbed, true)]
    [PageTab(TabType.RelaxationTab)]
    public partial class MeditationDetailsView : BasePage<MeditationDetailsViewModel>
    {
        public MeditationDetailsView()
        {
            // Only the compiled XAML is loaded here, so any content or bindings come from the
            // markup.
            InitializeComponent();
        }
    }
}
