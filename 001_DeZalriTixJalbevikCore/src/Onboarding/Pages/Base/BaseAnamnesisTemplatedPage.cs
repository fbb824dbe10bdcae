using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Shared.ControlTemplates;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base
{
    /// <summary>
    /// Page of one questionnaire step: the onboarding control template draws the header with the
    /// step's progress and the continue button around the page's content.
    /// </summary>
    public abstract class BaseAnamnesisTemplatedPage<TViewModel> : BaseTemplatedPage<TViewModel> where TViewModel : BaseAnamnesisTemplatedViewModel, new()
    {
        protected BaseAnamnesisTemplatedPage()
        {
            // iOS only: pads content to stay inside the safe area; other platforms ignore this.
            On<iOS>().SetUseSafeArea(true);

            ControlTemplate = new ControlTemplate(typeof(OnboardingControlTemplateView));
            // Takes effect only when this page is hosted in a NavigationPage.
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
