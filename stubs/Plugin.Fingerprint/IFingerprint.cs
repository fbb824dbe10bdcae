// Stand-in for Plugin.Fingerprint's abstractions (a phone package).
using System.Threading.Tasks;

namespace Plugin.Fingerprint.Abstractions
{
    /// <summary>
    /// The phone's biometric sensor.
    /// </summary>
    public interface IFingerprint
    {
        Task<bool> IsAvailableAsync();

        Task<AuthenticationType> GetAuthenticationTypeAsync();

        /// <summary>
        /// Asks the user to scan, showing the configuration's texts.
        /// </summary>
        Task<FingerprintAuthenticationResult> AuthenticateAsync(AuthenticationRequestConfiguration config);
    }

    public class AuthenticationRequestConfiguration
    {
        public AuthenticationRequestConfiguration(string title, string reason)
        {
            Title = title;
            Reason = reason;
        }

        public string Title { get; }

        public string Reason { get; }

        public string CancelTitle { get; set; }
    }

    public class FingerprintAuthenticationResult
    {
        public FingerprintAuthenticationResult(bool authenticated)
        {
            Authenticated = authenticated;
        }

        public bool Authenticated { get; }
    }

    public enum AuthenticationType
    {
        None,
        Fingerprint,
        Face
    }
}
