// Stand-in for Plugin.InAppBilling's store interface and its types (a phone package).
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    /// <summary>
    /// The phone's app store. Each call is made between <see cref="ConnectAsync"/> and
    /// <see cref="DisconnectAsync"/>.
    /// </summary>
    public interface IInAppBilling
    {
        /// <summary>
        /// The store's receipt of the account's purchases (iPhone only).
        /// </summary>
        string ReceiptData { get; }

        Task<bool> ConnectAsync();

        Task DisconnectAsync();

        Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds);

        Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType);

        /// <summary>
        /// Gives null when the purchase was not completed.
        /// </summary>
        Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload);

        Task<bool> ConsumePurchaseAsync(string productId, string purchaseToken);
    }

    public class InAppBillingProduct
    {
        public string ProductId { get; set; }

        public string Description { get; set; }

        /// <summary>
        /// The price as the store shows it, with its currency.
        /// </summary>
        public string LocalizedPrice { get; set; }
    }

    public class InAppBillingPurchase
    {
        public string ProductId { get; set; }

        public string PurchaseToken { get; set; }

        public PurchaseState State { get; set; }

        public DateTime TransactionDateUtc { get; set; }
    }

    public enum ItemType
    {
        Subscription
    }

    public enum PurchaseState
    {
        Purchased
    }
}
