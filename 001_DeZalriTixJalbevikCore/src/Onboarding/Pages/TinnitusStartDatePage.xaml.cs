/*
 * An onboarding anamnesis page typed to TinnitusStartDateViewModel through its generic base class
 * and marked for NavigationType.Root navigation.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    public partial class TinnitusStartDatePage : BaseAnamnesisTemplatedPage<TinnitusStartDateViewModel>
    {
        public TinnitusStartDatePage()
        {
            // Builds the page from its XAML markup; the elements declared there exist only after
            // this call.
            InitializeComponent();
        }
    }
}
