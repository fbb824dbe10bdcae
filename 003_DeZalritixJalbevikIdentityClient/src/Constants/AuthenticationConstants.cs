using De.Zalritix.Jalbevik.Identity.Client.Utils;

namespace De.Zalritix.Jalbevik.Identity.Client.Constants
{
    /// <summary>
    /// Endpoints and client credentials for the authentication service.
    /// </summary>
    public class AuthenticationConstants
    {
        public static readonly string BaseUrl = ServerAddress.Resolve("https://auth.sample-service.example/api/");
        /// <summary>
        /// Also the HMAC key for the client token, so changing it invalidates every client token
        /// the service accepts. HS256 signing needs a key of at least 32 bytes.
        /// </summary>
        public const string ClientSecret = "YOUR_CLIENT_SECRET_OF_AT_LEAST_32_BYTES";
        public const string ClientId = "YOUR_CLIENT_ID";

        /// <summary>
        /// Relative paths, resolved against BaseUrl, which must keep its trailing slash.
        /// </summary>
        public const string LoginApi = "v1/Authentication/login";
        public const string RefreshApi = "v1/Authentication/refresh";
        public const string LogoutApi = "v1/Authentication/logout";
        public const string AuthenticateApi = "v1/Authentication/authenticate";

        public const string Audience = "auth.sample-service.example";
    }
}
