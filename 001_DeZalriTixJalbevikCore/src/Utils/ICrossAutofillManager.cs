namespace De.ZalriTix.Jalbevik.Core.Utils
{
    /// <summary>
    /// The platform's autofill service.
    /// </summary>
    public interface ICrossAutofillManager
    {
        /// <summary>
        /// Tells the platform the entered credentials are final, so it may offer to save them.
        /// </summary>
        void Commit();

        /// <summary>
        /// Asks the platform to offer its stored credentials.
        /// </summary>
        void RequestAutoFill();
    }
}
