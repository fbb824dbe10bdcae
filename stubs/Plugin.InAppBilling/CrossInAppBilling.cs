// Stand-in for Plugin.InAppBilling (a phone package): a store account that has bought nothing, unless a test's own call says otherwise.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace Plugin.InAppBilling
{
    public static class CrossInAppBilling
    {
        private static readonly StoreAccount Account = new StoreAccount();

        public static bool IsSupported => true;

        public static IInAppBilling Current => Account;

        /// <summary>
        /// For tests only: the store account holds a bought subscription of this product from now
        /// on (null: the account holds none again).
        /// </summary>
        public static void SetPurchaseForTests(string productId)
        {
            Account.Purchase = productId == null
                ? null
                : new InAppBillingPurchase
                {
                    ProductId = productId,
                    PurchaseToken = Guid.NewGuid().ToString(),
                    State = PurchaseState.Purchased,
                    TransactionDateUtc = DateTime.UtcNow
                };
        }

        /// <summary>
        /// The store as a phone without any purchase sees it: every product asked for is on sale
        /// at a fixed price, and buying is never completed. Only the purchase a test has set is
        /// listed and can be bought or consumed.
        /// </summary>
        private class StoreAccount : IInAppBilling
        {
            public InAppBillingPurchase Purchase { get; set; }

            public string ReceiptData => null;

            public Task<bool> ConnectAsync()
            {
                return Task.FromResult(true);
            }

            public Task DisconnectAsync()
            {
                return Task.CompletedTask;
            }

            public Task<IEnumerable<InAppBillingProduct>> GetProductInfoAsync(ItemType itemType, params string[] productIds)
            {
                var products = productIds.Select(productId => new InAppBillingProduct
                {
                    ProductId = productId,
                    Description = productId,
                    LocalizedPrice = "9,99 €"
                });
                return Task.FromResult<IEnumerable<InAppBillingProduct>>(products.ToList());
            }

            public Task<IEnumerable<InAppBillingPurchase>> GetPurchasesAsync(ItemType itemType)
            {
                var purchase = Purchase;
                var purchases = purchase == null ? new InAppBillingPurchase[0] : new[] { purchase };
                return Task.FromResult<IEnumerable<InAppBillingPurchase>>(purchases);
            }

            /// <summary>
            /// Gives null, the purchase not completed, unless a test has set a purchase of this
            /// product.
            /// </summary>
            public Task<InAppBillingPurchase> PurchaseAsync(string productId, ItemType itemType, string payload)
            {
                var purchase = Purchase?.ProductId == productId ? Purchase : null;
                Console.WriteLine($"[Device] InAppBilling: purchase of {productId} {(purchase == null ? "not completed" : "completed")}");
                return Task.FromResult(purchase);
            }

            public Task<bool> ConsumePurchaseAsync(string productId, string purchaseToken)
            {
                var purchase = Purchase;
                var consumed = purchase != null && purchase.ProductId == productId && purchase.PurchaseToken == purchaseToken;
                if (consumed)
                {
                    Purchase = null;
                }

                return Task.FromResult(consumed);
            }
        }
    }
}
