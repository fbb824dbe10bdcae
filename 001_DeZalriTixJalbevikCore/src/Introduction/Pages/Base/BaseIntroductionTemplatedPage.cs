/*
 * Shared base for introduction pages: each one gets the same control template, stays inside the
 * iOS safe area and shows no navigation bar.
 */
using De.ZalriTix.Jalbevik.Core.Base.Pages;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Styles;
using Xamarin.Forms;
using Xamarin.Forms.PlatformConfiguration;
using Xamarin.Forms.PlatformConfiguration.iOSSpecific;

namespace De.ZalriTix.Jalbevik.Core.Introduction.Pages.Base
{
    public abstract class BaseIntroductionTemplatedPage<TViewModel> : BaseTemplatedPage<TViewModel> where TViewModel : BaseViewModel, IBaseIntroductionTemplatedViewModel, new()
    {
        protected BaseIntroductionTemplatedPage()
        {
            // Keeps content clear of the iOS notch and home indicator; other platforms ignore this
            // setting.
            On<iOS>().SetUseSafeArea(true);

            ControlTemplate = new ControlTemplate(typeof(ExerciseControlTemplateView));
            // Hides the bar only when this page is shown inside a NavigationPage.
            Xamarin.Forms.NavigationPage.SetHasNavigationBar(this, false);
        }
    }
}
