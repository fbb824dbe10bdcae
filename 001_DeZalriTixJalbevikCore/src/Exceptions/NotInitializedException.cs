/*
 * Exception of type 0x11 for using something before setup. CheckInitializedOrThrow lets a caller
 * guard a call in one line, throwing with the given source name when the flag is false.
 */
namespace De.ZalriTix.Jalbevik.Core.Exceptions
{
    public class NotInitializedException : BaseException
    {
        protected override byte ExceptionType => 0x11;

        public NotInitializedException(string exceptionSourceName)
            : base(exceptionSourceName)
        {
        }

        public static void CheckInitializedOrThrow(string source, bool isInitialized)
        {
            if (!isInitialized)
            {
                throw new NotInitializedException(source);
            }
        }
    }
}
