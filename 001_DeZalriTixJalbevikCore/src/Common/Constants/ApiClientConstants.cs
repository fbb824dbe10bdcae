/*
 * Holds the addresses of the remote endpoints the core calls: the sign-in authority, several cloud
 * APIs (settings, user progress, payment, notifications, time), a file server with a checksum
 * file, and a subscriber API. The subscriber API is reached by joining BaseUrl with the relative
 * paths below it.
 */
using System.Net.Http;
using De.Zalritix.Jalbevik.Identity.Client.Utils;

namespace De.ZalriTix.Jalbevik.Core.Common.Constants
{
    public static class ApiClientConstants
    {
        /// <summary>
        /// Server addresses go through ServerAddress.Resolve, so JALBEVIK_SERVER can point them at
        /// another server. Base URLs end with a slash so relative paths can be appended.
        /// </summary>
        public static readonly string AuthorityUrl = ServerAddress.Resolve("https://account.service.example/");
        public static readonly string SettingsApiUrl = ServerAddress.Resolve("https://cloud.service.example/settings/");
        public static readonly string UserProgressApiUrl = ServerAddress.Resolve("https://cloud.service.example/userprogress/");
        public static readonly string PaymentApiUrl = ServerAddress.Resolve("https://cloud.service.example/payment/");
        public static readonly string NotificationApiUrl = ServerAddress.Resolve("https://cloud.service.example/notification/");
        /// <summary>
        /// This is a const and is not passed through ServerAddress.Resolve, so unlike its
        /// neighbours it is never redirected to another server.
        /// </summary>
        public const string ForgotPasswordUrl = "https://account.service.example/Account/ForgotPassword";
        public static readonly string TimeServerApiUrl = ServerAddress.Resolve("https://cloud.service.example/time/");
        public static readonly string FileServerUrl = ServerAddress.Resolve("https://myaccount.service.example/wp-content/uploads/2022/07/");
        /// <summary>
        /// Points at a single file, not a directory, so it has no trailing slash.
        /// </summary>
        public static readonly string FileServerChecksumFileUrl = ServerAddress.Resolve("https://myaccount.service.example/wp-content/uploads/2022/12/app_data_checksum.txt");
        public static readonly string BaseUrl = ServerAddress.Resolve("https://www.klick-tipp.com/api/");
        /// <summary>
        /// These are relative paths with no leading slash; joined after BaseUrl's trailing slash
        /// they give …/api/subscriber/signin. They are not resolved because they carry no host.
        /// </summary>
        public static readonly string SigninUrl = "subscriber/signin";
        public static readonly string SignOffUrl = "subscriber/signoff";
        public static readonly string ApiKey = "YOUR_API_KEY";
    }
}
