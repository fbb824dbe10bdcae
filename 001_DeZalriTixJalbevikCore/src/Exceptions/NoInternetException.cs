/*
 * No-network exception with type 0x00. Its message is a localized text read on every access; it is
 * null if no text provider is registered, and the handler then falls back to the shared message.
 */
using De.ZalriTix.Jalbevik.Core.Localization;
using Splat;

namespace De.ZalriTix.Jalbevik.Core.Exceptions
{
    public class NoInternetException : BaseException
    {
        public override string ExceptionMessage => Locator.Current.GetService<ITextProvider>()?.GetText("LicenseCheckerNetworkText");

        protected override byte ExceptionType => 0x00;

        public NoInternetException(string exceptionSourceName)
            : base(exceptionSourceName)
        {
        }
    }
}
