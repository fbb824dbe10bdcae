/*
 * Code-behind for a XAML onboarding page whose generic base page is typed with
 * TinnitusKindViewModel, marked with a PageNavigation attribute of type Root.
 */
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TinnitusKindPage : BaseAnamnesisTemplatedPage<TinnitusKindViewModel>
    {
        public TinnitusKindPage()
        {
            // Builds the page's controls from its XAML, which is compiled ahead of time; without
            // this call the page would show none of them.
            InitializeComponent();
        }
    }
}
