// Stand-in for the payment server's client library, which can't be had: registers its service.
using De.Zalritix.Jalbevik.Payment.Client.Services;
using Splat;

namespace De.Zalritix.Jalbevik.Payment.Client
{
    public static class PaymentClientInitializer
    {
        /// <summary>
        /// Registers one shared service; callers must still call Initialize on it before use.
        /// </summary>
        public static void Initialize(IMutableDependencyResolver resolver)
        {
            resolver.RegisterLazySingleton(() => new PaymentService(), typeof(IPaymentService));
        }
    }
}
