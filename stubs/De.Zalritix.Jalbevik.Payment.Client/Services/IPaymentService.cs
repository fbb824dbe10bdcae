// Stand-in for the payment server's client library, which can't be had: the licence API.
using System;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;

namespace De.Zalritix.Jalbevik.Payment.Client.Services
{
    public interface IPaymentService
    {
        bool IsInitialized { get; }

        Task Initialize(string paymentApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc);

        /// <summary>
        /// The signed-in user's licence from the server; with fromCache the one fetched last, if
        /// any.
        /// </summary>
        Task<License> GetLicense(bool fromCache = false, CancellationToken? cancellationToken = null);

        Task<bool> CanPurchaseJalbevikPlus();

        Task<VoucherResult> PostVerifyVoucher(Voucher voucher);

        /// <summary>
        /// The licence the receipt grants, or null when it grants none.
        /// </summary>
        Task<License> PostAppleReceipt(FromPhone receipt);

        /// <summary>
        /// Raised when the server answers 401; the failing call still throws afterwards.
        /// </summary>
        event EventHandler OnRefreshToken;
    }
}
