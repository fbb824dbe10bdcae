/*
 * Declares in-app purchasing on Plugin.InAppBilling types: listing products and purchases, buying
 * for a user, restoring a subscription, consuming a purchase and redeeming a voucher code.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Plugin.InAppBilling;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;

namespace De.ZalriTix.Jalbevik.Core.InAppBilling.Services
{
    public interface IBillingService
    {
        /// <summary>
        /// The flag decides whether the Jalbevik Plus products are included.
        /// </summary>
        Task<IEnumerable<InAppBillingProduct>> GetProducts(bool canHaveJalbevikPlus);

        /// <summary>
        /// Takes the same flag as GetProducts.
        /// </summary>
        Task<IEnumerable<InAppBillingPurchase>> GetPurchases(bool canHaveJalbevikPlus);

        Task<InAppBillingPurchase> PurchaseProduct(InAppBillingProduct inAppBillingProduct, Guid userId);

        Task<InAppBillingPurchase> RestoreSubscription(bool shouldShowInfo);

        Task<bool> ConsumeProduct(InAppBillingPurchase inAppBillingPurchase);

        /// <summary>
        /// Reports the outcome as a RedeemVoucherError from the payment client types, not as a
        /// bool.
        /// </summary>
        Task<RedeemVoucherError> TryRedeemVoucherCode(string voucherCode, Guid userId);
    }
}
