// Stand-in for the payment server's client library, which can't be had: licence calls through the generated client.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Threading;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.Payment.SwaggerClient;

namespace De.Zalritix.Jalbevik.Payment.Client.Services
{
    public class PaymentService : IPaymentService
    {
        private string _paymentApiBaseUrl;

        private Func<Task<AuthenticationHeaderValue>> _getAuthHeaderValueFunc;

        private License _lastLicense;

        public event EventHandler OnRefreshToken;

        public bool IsInitialized => !string.IsNullOrEmpty(_paymentApiBaseUrl) && _getAuthHeaderValueFunc != null;

        public Task Initialize(string paymentApiBaseUrl, Func<Task<AuthenticationHeaderValue>> getAuthHeaderValueFunc)
        {
            _paymentApiBaseUrl = paymentApiBaseUrl;
            _getAuthHeaderValueFunc = getAuthHeaderValueFunc;

            return Task.CompletedTask;
        }

        public async Task<License> GetLicense(bool fromCache = false, CancellationToken? cancellationToken = null)
        {
            if (fromCache && _lastLicense != null)
            {
                return _lastLicense;
            }

            return _lastLicense = await Call(client => client.ApiV1LicenseGetAsync(cancellationToken ?? CancellationToken.None));
        }

        public Task<bool> CanPurchaseJalbevikPlus()
        {
            return Call(client => client.ApiV1LicenseCanPurchasePlusGetAsync());
        }

        public Task<VoucherResult> PostVerifyVoucher(Voucher voucher)
        {
            return Call(client => client.ApiV1VoucherVerifyPostAsync(voucher));
        }

        public Task<License> PostAppleReceipt(FromPhone receipt)
        {
            return Call(client => client.ApiV1AppleReceiptPostAsync(receipt));
        }

        /// <summary>
        /// Builds a client with the current authorization header for each call.
        /// </summary>
        private async Task<T> Call<T>(Func<JalbevikPaymentClient, Task<T>> call)
        {
            if (!IsInitialized)
            {
                throw new InvalidOperationException($"Service {nameof(PaymentService)} is not initialized properly.");
            }

            using (var httpClient = new HttpClient())
            {
                httpClient.DefaultRequestHeaders.Authorization = await _getAuthHeaderValueFunc();
                try
                {
                    return await call(new JalbevikPaymentClient(_paymentApiBaseUrl, httpClient));
                }
                catch (SwaggerException ex) when (ex.StatusCode == 401)
                {
                    OnRefreshToken?.Invoke(this, EventArgs.Empty);
                    throw;
                }
            }
        }
    }
}
