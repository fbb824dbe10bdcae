/*
 * Wraps the in-app billing plugin for subscriptions and relays iOS receipts and voucher codes to a
 * payment backend. Store calls connect first and disconnect in a finally block, so no connection
 * stays open between calls. Failures mostly become null, false or empty lists rather than
 * exceptions. On iOS, a purchase is returned only after its receipt has been posted and a license
 * comes back. Outcomes are reported through localized alerts on the main page.
 */
using De.Zalritix.Jalbevik.Payment.Client.Services;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Constants;
using De.ZalriTix.Jalbevik.Core.InAppBilling.Models;
using De.ZalriTix.Jalbevik.Core.Localization;
using Newtonsoft.Json;
using Plugin.InAppBilling;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace De.ZalriTix.Jalbevik.Core.InAppBilling.Services
{
    public class BillingService : IBillingService
    {
        private readonly IInAppBilling _billingApi;
        private readonly ITextProvider _textProvider;
        private IPaymentService _paymentService;

        public BillingService()
        {
            _billingApi = CrossInAppBilling.Current;
            _textProvider = Locator.Current.GetService<ITextProvider>();
            _paymentService = Locator.Current.GetService<IPaymentService>();
        }

        /// <summary>
        /// Returns the plugin's consume result. A failed connection or an exception gives false,
        /// and the connection is closed either way.
        /// </summary>
        public async Task<bool> ConsumeProduct(InAppBillingPurchase inAppBillingPurchase)
        {
            try
            {
                if (!await _billingApi.ConnectAsync()) return false;

                return await _billingApi.ConsumePurchaseAsync(inAppBillingPurchase.ProductId, inAppBillingPurchase.PurchaseToken);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await _billingApi.DisconnectAsync();
            }
            return false;
        }

        public async Task<RedeemVoucherError> TryRedeemVoucherCode(string voucherCode, Guid userId)
        {
            try
            {
                // Codes with fewer than 12 characters after dashes are removed are rejected
                // locally; three four-character groups with dashes pass with 12. A null code skips
                // this check because the lifted comparison is false.
                if (voucherCode?.Replace("-", string.Empty)?.Length < 12)
                    return RedeemVoucherError.VoucherCodeNotCorrect;

                var voucherResult = await _paymentService.PostVerifyVoucher(new Voucher()
                {
                    VoucherCode = voucherCode,
                    Uid = userId,
                });

                // A failed verification passes the service's own error value through unchanged.
                if (!voucherResult.IsSuccessful)
                    return voucherResult.Error;

                // Success requires a license of type Plus or higher afterwards. A null license
                // compares false and gives LicenseNotActivated.
                var license = await _paymentService.GetLicense();
                return license?.Type >= LicenseType.Plus
                ? RedeemVoucherError.Success
                : RedeemVoucherError.LicenseNotActivated;
            }
            catch
            {
                // Any exception, including a network failure, becomes GeneraleError.
                return RedeemVoucherError.GeneraleError;
            }
        }

        public async Task<InAppBillingPurchase> RestoreSubscription(bool shouldShowInfo)
        {
            try
            {
                // An unsupported platform or a failed connection returns null without showing any
                // alert.
                if (!CrossInAppBilling.IsSupported) return null;

                if (!await _billingApi.ConnectAsync()) return null;

                var purchases = await _billingApi.GetPurchasesAsync(ItemType.Subscription);

                // A null purchase list shows the failure alert only when shouldShowInfo is set.
                if (purchases == null)
                {
                    if (shouldShowInfo)
                        await RestoreNotSuccessfully();

                    return null;
                }

                // Takes the newest purchased subscription by transaction time, or null if there is
                // none.
                var purchase = purchases
                    .Where(x => x.State == PurchaseState.Purchased)
                    .OrderByDescending(y => y.TransactionDateUtc)
                    .FirstOrDefault();

                // On iOS the app receipt is posted without a user id, unlike PurchaseProduct. If
                // no license comes back, the restore counts as failed even though the store
                // reports a purchase.
                if (Device.RuntimePlatform == Device.iOS && purchase != null)
                {
                    var payload = new FromPhone()
                    {
                        Base64receipt = _billingApi.ReceiptData
                    };

                    var newLicense = await _paymentService.PostAppleReceipt(payload);

                    if (newLicense == null)
                    {
                        if (shouldShowInfo)
                            await ServerErrorResponse();

                        return null;
                    }
                }

                // When no purchase is found, null is returned with no alert, even if
                // shouldShowInfo is set.
                if (shouldShowInfo && purchase != null)
                    await RestoreSuccessfully();

                return purchase;
            }
            catch (Exception ex)
            {
                // On an exception the failure alert is shown even when shouldShowInfo is false.
                await RestoreNotSuccessfully();
                return null;
            }
            finally
            {
                await _billingApi.DisconnectAsync();
            }
        }

        public async Task<InAppBillingPurchase> PurchaseProduct(InAppBillingProduct inAppBillingProduct, Guid userId)
        {
            try
            {
                if (!CrossInAppBilling.IsSupported)
                    return null;

                if (!await _billingApi.ConnectAsync()) return null;

                var purchase = await _billingApi.PurchaseAsync(
                    inAppBillingProduct.ProductId,
                    ItemType.Subscription,
                    $"{userId}");

                // A null purchase shows the failure alert, and the null then falls through the iOS
                // check and is returned.
                if (purchase == null)
                    await PurchaseNotSuccessfully();

                // On iOS the receipt and the user id go to the payment service. Without a license
                // back, the user gets an error alert and null, although the store purchase exists.
                if (Device.RuntimePlatform == Device.iOS && purchase != null)
                {
                    var paload = new FromPhone()
                    {
                        Base64receipt = _billingApi.ReceiptData,
                        Uid = userId.ToString(),
                    };

                    var newLicense = await _paymentService.PostAppleReceipt(paload);
                    if (newLicense == null)
                    {
                        await ServerErrorResponse();
                        return null;
                    }
                }

                return purchase;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await _billingApi.DisconnectAsync();
            }
            // Reached only after an exception, which is swallowed here.
            return null;
        }

        /// <summary>
        /// Each alert helper reads its title, text and OK label from the text provider, then awaits
        /// a one-button alert on the main page.
        /// </summary>
        private async Task RestoreNotSuccessfully()
        {
            var title = _textProvider.GetText("MyAccountRestoreFailedTitle");
            var text = _textProvider.GetText("MyAccountRestoreFailedText");
            var cancel = _textProvider.GetText("SharedOkayText");

            await Application.Current.MainPage.DisplayAlert(title, text, cancel);
        }

        private async Task ServerErrorResponse()
        {
            var title = _textProvider.GetText("MyAccountActionFailedTitle");
            var text = _textProvider.GetText("MyAccountActionFailedText");
            var cancel = _textProvider.GetText("SharedOkayText");

            await Application.Current.MainPage.DisplayAlert(title, text, cancel);
        }

        private async Task RestoreSuccessfully()
        {
            var title = _textProvider.GetText("MyAccountRestoreSucceededTitle");
            var text = _textProvider.GetText("MyAccountRestoreSucceededText");
            var cancel = _textProvider.GetText("SharedOkayText");

            await Application.Current.MainPage.DisplayAlert(title, text, cancel);
        }

        private async Task PurchaseNotSuccessfully()
        {
            var title = _textProvider.GetText("MyJalbevikBuyfailedTitle");
            var text = _textProvider.GetText("MyJalbevikBuyfailedText");
            var cancel = _textProvider.GetText("SharedOkayText");

            await Application.Current.MainPage.DisplayAlert(title, text, cancel);
        }

        private async Task PurchaseSuccessfully()
        {
            var title = _textProvider.GetText("MyJalbevikBuySuccessfullyTitle");
            var text = _textProvider.GetText("MyJalbevikBuySuccessfullyText");
            var cancel = _textProvider.GetText("SharedOkayText");

            await Application.Current.MainPage.DisplayAlert(title, text, cancel);
        }

        /// <summary>
        /// Plus is only offered when canHaveJalbevikPlus is true. On a failed connection or an
        /// exception, an empty list is returned instead of null.
        /// </summary>
        public async Task<IEnumerable<InAppBillingProduct>> GetProducts(bool canHaveJalbevikPlus)
        {
            try
            {
                if (!await _billingApi.ConnectAsync())
                    return new List<InAppBillingProduct>();

                // Only monthly ids are requested: the regular one always, and the plus one when
                // allowed. The half-yearly id is not used here.
                var productIds = new string[] { Products.TherapyMonthlyRegular };
                if (canHaveJalbevikPlus)
                    productIds = new string[] { Products.TherapyMonthlyRegular, Products.TherapyMonthlyPlus };

                var items = await _billingApi.GetProductInfoAsync(ItemType.Subscription, productIds);

                return items;
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await _billingApi.DisconnectAsync();
            }

            return new List<InAppBillingProduct>();
        }

        public async Task<IEnumerable<InAppBillingPurchase>> GetPurchases(bool canHaveJalbevikPlus)
        {
            try
            {
                if (!await _billingApi.ConnectAsync())
                    return new List<InAppBillingPurchase>();

                var p = await _billingApi.GetPurchasesAsync(ItemType.Subscription);

                // Without Plus, only monthly-regular purchases remain. A null list from the plugin
                // returns null, while a failed connection or an exception returns an empty list.
                var results = canHaveJalbevikPlus
                            ? p
                            : p?.Where(x => x.ProductId == Products.TherapyMonthlyRegular);

                return results?.OrderByDescending(x => x.TransactionDateUtc);
            }
            catch (Exception ex)
            {
            }
            finally
            {
                await _billingApi.DisconnectAsync();
            }
            return new List<InAppBillingPurchase>();
        }
    }
}
