using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TinnitusSymptomsPage : BaseAnamnesisTemplatedPage<TinnitusSymptomsViewModel>
    {
        public TinnitusSymptomsPage()
        {
            // Builds the list of symptoms, each with a switch bound to its IsSelected.
            InitializeComponent();
        }
    }
}
