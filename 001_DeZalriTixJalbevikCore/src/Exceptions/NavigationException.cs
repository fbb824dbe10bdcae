/*
 * Exception for navigation failures, reported under source code 0x11 and always shown as a toast;
 * the byte given to the constructor becomes the type digits of the code.
 */
namespace De.ZalriTix.Jalbevik.Core.Exceptions
{
    public class NavigationException : BaseException
    {
        public const byte PopToRootException = 0x11;
        public const byte PopToException = 0x12;
        public const byte PopException = 0x13;
        public const byte PushStackException = 0x14;
        public const byte PushWithConfigurationException = 0x15;
        public const byte PushException = 0x15;

        private readonly byte _type;

        public override bool ShowInSnackbar => true;

        protected override byte ExceptionType => _type;

        public NavigationException(byte type)
            : base("NavigationService")
        {
            _type = type;
        }
    }
}
