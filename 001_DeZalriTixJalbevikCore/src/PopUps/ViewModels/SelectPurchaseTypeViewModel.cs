/*
 * Drives the screen where the user picks between buying in the app and redeeming a code, and it
 * leaves the screen once a Professional or Private license exists. The buy command pushes the
 * in-app purchase view model. The code command opens a voucher popup, and when that popup
 * disappears the license check runs again. The same check also runs when the screen starts. Init
 * stores the tabs flag that the check reads to choose between popping to the root and pushing the
 * tabbed main view; the flag stays false until Init sets it.
 */
using System.Windows.Input;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.FollowUpEmail.Interfaces;
using De.ZalriTix.Jalbevik.Core.Introduction.ViewModels;
using De.ZalriTix.Jalbevik.Core.Navigation.ViewModels;
using De.ZalriTix.Jalbevik.Core.PopUps.Pages;
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using Rg.Plugins.Popup.Services;
using Splat;
using System;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class SelectPurchaseTypeViewModel : BaseViewModel<SelectPurchaseTypeViewModel.NavigationParameters>
    {
        /// <summary>
        /// Set only from Init's parameters. It is false when Init gets null, which sends a licensed
        /// user to the tabbed main view instead of popping to the root.
        /// </summary>
        private bool _isPresentingInTabs;

        private readonly IEmailService _emailService;

        [Reactive]
        public bool ShowCustomNavigationBar { get; set; }

        public ICommand UseCodeClickedCommand { get; set; }

        public ICommand NavigateToPurchaseClickedCommand { get; set; }

        public ICommand BackClickedCommand { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public string CodeToRedeem { get; set; }

        /// <summary>
        /// Computed from CodeToRedeem on every read, so text that is only whitespace counts as no
        /// code.
        /// </summary>
        public bool CodeEntered => !string.IsNullOrWhiteSpace(CodeToRedeem);

        public SelectPurchaseTypeViewModel()
        {
            NavigateToPurchaseClickedCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnBuyNow);
            UseCodeClickedCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnUseCode);
            BackClickedCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnBackClicked);
            // Resolved from the Splat locator once here and used by the license check after it
            // pushes the main view.
            _emailService = Locator.Current.GetService<IEmailService>();
            Title = TextProvider.GetText("MyJalbevikStartTryJalbevikGoStep1Title");
        }

        public override void Init(NavigationParameters navigationParam)
        {
            base.Init(navigationParam);

            // A null parameter leaves both flags at their defaults: not in tabs, and no custom
            // navigation bar.
            if (navigationParam != null)
            {
                _isPresentingInTabs = navigationParam.IsPresentingInTabs;
                ShowCustomNavigationBar = navigationParam.ShowCustomNavigationBar;
            }
        }

        private async Task OnBuyNow()
        {
            // Always asks the purchase screen to present in tabs without the custom bar, whatever
            // flags this screen received.
            await NavigationService.PushAsync<InAppPurchasesViewModel>(
                new InAppPurchasesViewModel.NavigationParameters(isPresentingInTabs: true,
                    showCustomNavigationBar: false));
        }

        public override void Start()
        {
            // The returned task is not awaited, so base.Start runs while the license lookup may
            // still be pending.
            CloseIfLicensed().ConfigureAwait(false);
            base.Start();
        }

        public override bool ShouldStayOnPageWhenBackButtonPressed()
        {
            // Returns true in every case.
            return true;
        }

        private async Task OnUseCode()
        {
            VoucherPopupViewModel vm = new VoucherPopupViewModel();
            VoucherPopupPage popup = new VoucherPopupPage()
            {
                ViewModel = vm
            };
            // Each popup gets its own subscription, which the handler removes, so each popup
            // triggers one license check when it goes away. This holds whether it closed after a
            // redeem or after a background tap.
            popup.Disappearing += Popup_Disappearing;
            await PopupNavigation.PushAsync(popup);
        }

        private async void Popup_Disappearing(object sender, EventArgs e)
        {
            if (sender is VoucherPopupPage popup)
            {
                popup.Disappearing -= Popup_Disappearing;
            }

            // Re-checks the license after the voucher popup closes. With no matching license
            // nothing happens and the user stays on this screen.
            await CloseIfLicensed();
        }

        private async Task CloseIfLicensed()
        {
            var paymentService = Locator.Current.GetService<IPaymentService>();
            var license = await paymentService.GetLicense();

            if (license != null)
            {
                // Only these two license types count. A null license or any other type leaves
                // navigation unchanged.
                if (license.Type == LicenseType.Professional || license.Type == LicenseType.Private)
                {
                    if (_isPresentingInTabs)
                    {
                        // Closes this view model first, then pops the stack back to its root.
                        await OnClose();

                        await NavigationService.PopToRootAsync<SelectPurchaseTypeViewModel>(this, false);
                    }
                    else
                    {
                        // Outside tabs, the tabbed main view is pushed with no parameters. The
                        // help email is sent only after that push completes.
                        await NavigationService.PushAsync<TabbedMainViewModel>(null);
                        await _emailService.SendJalbevikHelpEmail();
                    }
                }
            }
        }

        private async Task OnBackClicked()
        {
            await OnClose();

            // Closes first, then pops back to the introduction exercise overview.
            await NavigationService.PopToAsync<IntroductionExerciseOverviewViewModel>();
        }

        /// <summary>
        /// Carries the tabs flag and the custom navigation bar flag into Init. The bar flag
        /// defaults to true when it is not given.
        /// </summary>
        public class NavigationParameters : BaseViewModelNavigationParameters
        {
            public bool IsPresentingInTabs { get; }

            public bool ShowCustomNavigationBar { get; }

            public NavigationParameters(bool isPresentingInTabs, bool showCustomNavigationBar = true)
            {
                IsPresentingInTabs = isPresentingInTabs;
                ShowCustomNavigationBar = showCustomNavigationBar;
            }
        }
    }
}
