using System.Net.Http;

namespace De.ZalriTix.Jalbevik.Core.Common.Constants
{
    public static class ApiClientConstants
    {
        /// <summary>
        /// Const values are copied into callers at compile time, so changing one requires
        /// rebuilding dependent assemblies. Base URLs end with a slash so relative paths can be
        /// appended.
        /// </summary>
        public const string AuthorityUrl = "https://account.service.example/";
        public const string SettingsApiUrl = "https://cloud.service.example/settings/";
        public const string UserProgressApiUrl = "https://cloud.service.example/userprogress/";
        public const string PaymentApiUrl = "https://cloud.service.example/payment/";
        public const string NotificationApiUrl = "https://cloud.service.example/notification/";
        public const string ForgotPasswordUrl = "https://account.service.example/Account/ForgotPassword";
        public const string TimeServerApiUrl = "https://cloud.service.example/time/";
        public const string FileServerUrl = "https://myaccount.service.example/wp-content/uploads/2022/07/";
        public const string FileServerChecksumFileUrl = "https://myaccount.service.example/wp-content/uploads/2022/12/app_data_checksum.txt";
        /// <summary>
        /// The sign-in and sign-off paths below are relative to this base URL, while the constants
        /// above are absolute.
        /// </summary>
        public static readonly string BaseUrl = "https://www.klick-tipp.com/api/";
        public static readonly string SigninUrl = "subscriber/signin";
        public static readonly string SignOffUrl = "subscriber/signoff";
        public static readonly string ApiKey = "YOUR_API_KEY";
    }
}
