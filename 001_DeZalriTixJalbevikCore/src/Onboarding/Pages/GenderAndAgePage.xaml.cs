/*
 * A Xamarin Forms onboarding page whose content comes from its XAML, typed to
 * GenderAndAgeViewModel through its base class and attributed to replace the navigation root when
 * shown.
 */
using System.Reactive.Linq;
using Xamarin.Forms.Xaml;
using De.ZalriTix.Jalbevik.Core.Onboarding.Pages.Base;
using De.ZalriTix.Jalbevik.Core.Onboarding.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.CustomAttributes;
using De.ZalriTix.Jalbevik.Core.Navigation.Enums;
using De.Zalritix.Jalbevik.Identity.Client.Models;
using ReactiveUI;
using System.Reactive.Disposables;

namespace De.ZalriTix.Jalbevik.Core.Onboarding.Pages
{
    [PageNavigation(navigationType: NavigationType.ReplaceRoot, true)]
    public partial class GenderAndAgePage : BaseAnamnesisTemplatedPage<GenderAndAgeViewModel>
    {
        public GenderAndAgePage()
        {
            // Builds the controls declared in the page's XAML, so they exist before anything uses
            // them.
            InitializeComponent();
        }
    }
}
