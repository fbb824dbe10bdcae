/*
 * Final step of the next-steps introduction. On Init it marks the start flow as finished in
 * settings and queries the payment service in the background. The query exposes either the Plus or
 * Premium license type or a no-license flag for the view. The template button is hidden, and the
 * step's own commands lead to purchase-type selection, or to the exercise overview or the main
 * tabs, depending on IsPresentingInTabs.
 */
using System;
using System.Reactive;
using System.Reactive.Disposables;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Introduction.Enums;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels.Base;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.Persistence.Interfaces;
using De.ZalriTix.Jalbevik.Core.PopUps.ViewModels;
using De.ZalriTix.Jalbevik.Core.Extensions;
using DynamicData;
using Splat;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.IntroductionNextSteps.ViewModels
{
    public class IntroductionNextSteps3ViewModel : BaseIntroductionTemplatedViewModel
    {
        public override int CurrentStep { get; } = 3;

        public override IntroductionProgressKey IntroductionProgressKey => IntroductionProgressKey.NextStepsProgress;

        [Reactive]
        public bool HasNoLicense { get; set; }

        [Reactive]
        public LicenseType LicenseType { get; set; }

        public ICommand GoNextCommand { get; }

        public ICommand NavigateToJalbevikGoCommand { get; }

        public IntroductionNextSteps3ViewModel()
        {
            HeaderTextPrimary = TextProvider.GetText("MyJalbevikStartNextStepStepHeadline");

            TrySetHeaderImageFromResources("IconContinueThisWayImagePath");

            // The template button is hidden; this step acts through GoNextCommand and
            // NavigateToJalbevikGoCommand instead.
            ButtonVisible = false;

            GoNextCommand = ReactiveCommand.CreateFromTask(OnGoNext);

            NavigateToJalbevikGoCommand = ReactiveCommand.CreateFromTask(NavigateToJalbevikGo);
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // Not awaited, so Init returns before the license is known. The reactive properties
            // update later, when the payment call completes.
            Task.Run(CheckLicense);

            // Runs alongside the license check. The settings flag is written only when it is not
            // yet set.
            JalbevikStartFinished().RunWithoutNotAwaitedWarning();
        }

        private async Task OnGoNext()
        {
            // Opens purchase-type selection and forwards whether this flow runs inside tabs.
            await NavigationService.PushAsync<SelectPurchaseTypeViewModel>(
                new SelectPurchaseTypeViewModel.NavigationParameters(IsPresentingInTabs, true));
        }

        protected override async Task OnNext()
        {
            // Passing false makes the condition in Navigate false, so Next always pops back to the
            // exercise overview.
            await Navigate(false);
        }

        protected async Task NavigateToJalbevikGo()
        {
            // Outside tabs, IsPresentingInTabs is false, so true is passed, the condition holds
            // and the main tabs are pushed. Inside tabs, false is passed and it pops to the
            // overview.
            await Navigate(!IsPresentingInTabs);
        }

        private async Task Navigate(bool hasNewLicense)
        {
            // pop to overview only, if we finished introduction and have no premium license
            // otherwise push to main
            if (!IsPresentingInTabs & hasNewLicense)
            {
                await NavigationService.PushAsync<TabbedMainViewModel>(null);
            }
            else
            {
                await NavigationService.PopToAsync<Introduction.ViewModels.IntroductionExerciseOverviewViewModel>();
            }
        }

        private async Task JalbevikStartFinished()
        {
            var settingsService = Locator.Current.GetService<ISettingsService>();

            if (!await settingsService.HasJalbevikStartFinished())
            {
                await settingsService.UpdateJalbevikStartFinished();
            }
        }

        private async Task<LicenseType?> GetLicense()
        {
            var licenseResult = await Locator.Current.GetService<IPaymentService>().GetLicense(false);
            // The type is nullable; a result without a type leaves both properties untouched in
            // CheckLicense.
            return licenseResult.Type;
        }
        
        private async Task CheckLicense()
        {
            var licenseType = await GetLicense();

            // A missing type changes nothing, so the view keeps showing neither a license nor the
            // no-license state.
            if (licenseType.HasValue)
            {
                if (licenseType == LicenseType.PlusMembership ||
                    licenseType == LicenseType.Premium)
                {
                    LicenseType = licenseType.Value;
                }
                else
                {
                    HasNoLicense = true;
                }
            }
        }
    }
}
