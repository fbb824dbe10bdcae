/*
 * Declares an onboarding page, marked for root navigation via the PageNavigation attribute, whose
 * XAML is compiled at build time and which is typed to TinnitusDescriptionViewModel through its
 * anamnesis base page.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using Xamarin.Forms;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using System.Reactive;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(NavigationType.Root, true)]
    [XamlCompilation(XamlCompilationOptions.Compile)]
    public partial class TinnitusDescriptionPage : Base.BaseAnamnesisTemplatedPage<TinnitusDescriptionViewModel>
    {
        public TinnitusDescriptionPage() : base()
        {
            // Builds the controls declared in the page's XAML; without this call the page shows
            // none of its markup.
            InitializeComponent();
        }
    }
}
