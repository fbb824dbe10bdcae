/*
 * Runs the voucher code popup. The user types a code, and the billing service tries to redeem it
 * for the current profile's user. On success the popup closes; otherwise it shows a localized
 * error alert. CodeEntered is derived from CodeToRedeem through an observable pipeline, so it
 * updates as the user types. IsLoading is set around the redeem call. Closing goes through
 * OnClose, which pops the top popup between the base WillClose and DidClose steps, and a
 * background tap closes the popup the same way.
 */
using System;
using System.Reactive.Linq;
using System.Threading.Tasks;
using System.Windows.Input;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels;
using De.ZalriTix.Jalbevik.Core.Base.ViewModels.ViewModelNavigationParameters;
using De.ZalriTix.Jalbevik.Core.Extensions;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.Shared.Interfaces;
using ReactiveUI;
using ReactiveUI.Fody.Helpers;
using Rg.Plugins.Popup.Services;
using Splat;

using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.PopUps.ViewModels
{
    public class VoucherPopupViewModel : BaseViewModel<VoucherPopupViewModel.NavigationParameters>
    {
        /// <summary>
        /// Resolved once in the constructor and used for every redeem attempt.
        /// </summary>
        private readonly IBillingService _billingService;

        [Reactive]
        public bool ShowCustomNavigationBar { get; set; }

        public ICommand UseCodeClickedCommand { get; set; }

        public ICommand BackgroundClickedCommand { get; set; }

        /// <summary>
        /// Bound to a task that finishes at once with no effect.
        /// </summary>
        public ICommand DoNothingCommand { get; set; }

        [Reactive]
        public string Title { get; set; }

        [Reactive]
        public bool IsLoading { get; set; }

        [Reactive]
        public string CodeToRedeem { get; set; }

        [ObservableAsProperty]
        public bool CodeEntered { get; }

        public VoucherPopupViewModel()
        {
            _billingService = Locator.Current.GetService<IBillingService>();

            DoNothingCommand = ReactiveUI.ReactiveCommand.CreateFromTask(DoNothing);

            BackgroundClickedCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnClose);

            UseCodeClickedCommand = ReactiveUI.ReactiveCommand.CreateFromTask(OnUseCodeClicked);

            Title = TextProvider.GetText("MyJalbevikStartTryJalbevikGoStep1Title");

            // Whitespace-only input yields false, and CodeEntered starts as false before any value
            // arrives.
            this.WhenAnyValue(x => x.CodeToRedeem)
                .Select(x => !string.IsNullOrWhiteSpace(x))
                .ToPropertyEx(this, x => x.CodeEntered, initialValue: false);
        }

        private async Task OnUseCodeClicked()
        {
            // Set before the call and cleared once it returns, whatever the result.
            IsLoading = true;

            RedeemVoucherError result = await RedeemVoucher();

            IsLoading = false;

            // NONE is the only success value. Every other value keeps the popup open and shows an
            // alert.
            if (result == RedeemVoucherError.NONE)
            {
                await OnClose();
            }
            else
            {
                await ShowError(result);
            }
        }

        private async Task ShowError(RedeemVoucherError error)
        {
            IsLoading = false;

            string title = TextProvider.GetText("PurchaseProductsVoucherTitle");

            string message;
            string okText;

            // Some codes share a text. NOVALIDATION and VOUCHERERROR both show the not-valid
            // message, and ALREADYREDEEMED and REDEEMEDBYYOU both show the already-redeemed one.
            // Any value not listed falls to the unknown-error text.
            switch (error)
            {
                case RedeemVoucherError.VOUCHERCODEEXPIRED:
                    message = TextProvider.GetText("InsuranceCodeExpiredError");
                break;
                case RedeemVoucherError.VOUCHERERRORNOTACCEPTED:
                    message = TextProvider.GetText("InsuranceCodeNotAcceptedError");
                break;
                case RedeemVoucherError.VOUCHERERRORNOTREDEEMED:
                    message = TextProvider.GetText("InsuranceCodeNotRedeemedError");
                break;
                case RedeemVoucherError.VOUCHERERRORFAILURE:
                    message = TextProvider.GetText("InsuranceCodeFailureError");
                    break;
                case RedeemVoucherError.VOUCHERERRORTECHFAILURE:
                    message = TextProvider.GetText("InsuranceCodeTechnicalError");
                break;
                case RedeemVoucherError.VOUCHERERRORREDEEMFAILURE:
                    message = TextProvider.GetText("InsuranceCodeRedeemFailureError");
                break;
                case RedeemVoucherError.VOUCHERERRORWRONG:
                    message = TextProvider.GetText("InsuranceCodeNotCorrectError");
                break;
                case RedeemVoucherError.VOUCHERERRORNOVALIDATION:
                    message = TextProvider.GetText("InsuranceCodeNotValidError");
                break;
                case RedeemVoucherError.VOUCHERERRORVOUCHERERROR:
                    message = TextProvider.GetText("InsuranceCodeNotValidError");
                break;
                case RedeemVoucherError.VOUCHERERRORINSCONNECTIONERROR:
                    message = TextProvider.GetText("InsuranceCodeConnectionFailure");
                break;
                case RedeemVoucherError.VOUCHERERRORINSVOUCHERERROR:
                    message = TextProvider.GetText("InsuranceCodeInsuranceConnectionFailure");
                break;
                case RedeemVoucherError.VOUCHERERRORALREADYREDEEMED:
                    message = TextProvider.GetText("InsuranceCodeAlreadyRedeemed");
                break;
                case RedeemVoucherError.VOUCHERERRORREDEEMEDBYYOU:
                    message = TextProvider.GetText("InsuranceCodeAlreadyRedeemed");
                break;
                default:
                    message = TextProvider.GetText("InsuranceCodeUnknownError");
                break;
            }

            okText = TextProvider.GetText("SharedOkayText");

            // Prefixes the numeric enum value, so an error whose value is 7 reads as (Code 7)
            // followed by the localized text.
            message = $"(Code {(int)error}) {message}";

            // The alert is shown on the application's main page, not from within the popup.
            await Xamarin.Forms.Application.Current.MainPage.DisplayAlert(title, message, okText);
        }

        private async Task<RedeemVoucherError> RedeemVoucher()
        {
            // Reads the user id from the profile service on each attempt, taking .Value without a
            // check, so the profile's id must be set before a code is redeemed.
            Guid userId = Locator.Current.GetService<IProfileService>().UserProfile.Id.Value;
            
            // Sends the code exactly as typed, without trimming.
            return await _billingService.TryRedeemVoucherCode(CodeToRedeem, userId);
        }

        private async Task DoNothing()
        {
            return;
        }

        protected override async Task OnClose()
        {
            // WillClose and DidClose bracket the pop, so these hooks run before and after the
            // popup leaves the stack.
            await WillClose();

            // Pops whichever popup is on top of the popup stack.
            await PopupNavigation.Instance.PopAsync();

            await DidClose();
        }

        /// <summary>
        /// Holds a tabs flag and a custom navigation bar flag. The bar flag defaults to true.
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
