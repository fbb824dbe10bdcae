/*
 * Holds app-wide values in one static class: content version numbers, name prefixes and suffixes
 * for icons and images, contact addresses, store links, settings keys, size limits and
 * per-platform resource folders. Nested static classes group the values by topic. Some members are
 * compile-time constants, and the others, such as the version numbers, settings keys and folder
 * paths, are static fields set when the class is first used.
 */
using System;

namespace De.ZalriTix.Jalbevik.Core.Base.Constants
{
    public static class AppConstants
    {
        public static DateTime AppReleaseDate = new DateTime( 2018, 7, 15 );
        /// <summary>
        /// These version numbers are static fields, not const, so callers read the current value at
        /// run time instead of a copy compiled into the caller.
        /// </summary>
        public static int PrivacyPolicyVersion = 9;
        public static int TermsOfServiceVersion = 0;
        public static int ConsentDeclaration1Version = 1;
        public static int ConsentDeclaration2Version = 2;
        public static int UpdateNotesVersion_iOS = 8;
        public static int UpdateNotesVersion_Android = 8;
        public const string JalbevikGalleryImagesPrefix = "my_images_";
        public const string MyStrengthsIconPrefix = "my_strengths_";
        public const string SelectedIconSuffix = "_selected";
        public const string ResolutionGroupName = "Jalbevik";
        public const string CurrentOBBFileName = "main.80.de.zalritix.jalbevik.obb";


        //The Request code is an arbitrary value, 0/null is the default value, choose a pos/neg not reserved int
        public const int ContactPickerResultCode = 101;

        public const int LastJalbevikGoLevel = 5;

        public const int HighestStagePerLevel = 9;

        public const long DefaultRelaxationDuration = 120000;

        public const string ExpertMailAdressForQuestions = "expert@questions.example";
        public const string ExpertMailAdressForHelp = "support@help.example";

        public const string TextProviderTextNotFoundMessage = "Key Not Found.";
        /// <summary>
        /// Holds one space character, not an empty string.
        /// </summary>
        public const string StringBlank = " ";
        public const string DefaultLanguage = "de-DE";

        /// <summary>
        /// The literal prefix repeats ResolutionGroupName followed by a dot, so changing one of
        /// them needs the same change in the other.
        /// </summary>
        public static string GetFullEffectPath ( string effectKey )
        {
            // Prefixes the effect key with the resolution group name, e.g. "Glow" becomes
            // "Jalbevik.Glow".
            return "Jalbevik." + effectKey;
        }


        public static class StoreUrls
        {
            public const string PlayStore = "market://details?id=APP_PACKAGE_ID";
            public const string AppStore = "https://itunes.apple.com/app/idAPP_STORE_ID";
            /// <summary>
            /// Expression-bodied, so each read builds a new string by appending the review query to
            /// AppStore.
            /// </summary>
            public static string AppStoreReview => AppStore + "?action=write-review";
        }

        public static class SettingConstants
        {
            public static readonly string HasAnamneseFinishedSettingsKey = "Jalbevik.HasAnamneseFinishedSettingsKey";
            public static readonly string HasJalbevikStartFinishedSettingsKey = "Jalbevik.HasJalbevikStartFinishedSettingsKey";
            public static readonly string SendLocalNotifications = "Jalbevik.SendLocalNotifications";
            public static readonly string SendFollowUpEmails = "Jalbevik.SendFollowUpEmails";
        }

        public static class ImagePreScaling
        {
            /// <summary>
            /// 20971520 bytes is 20 × 1024 × 1024, that is 20 MiB.
            /// </summary>
            public static readonly long PreScaledImageCacheMaximumSizeInBytes = 20971520;
        }

        public static class GalleryPicker
        {
            public static readonly int MaximumImageDimensions = 256;
        }

        public static class AndroidResourceFileNames
        {
            /// <summary>
            /// Static initializers run in textual order, so this field must stay above the three
            /// paths built from it; if it were moved below them, they would read null and become,
            /// for example, "/Images".
            /// </summary>
            public static readonly string ResourceDirectoryPath = "Resources";

            public static readonly string ImagesResourceDirectoryPath = $"{ResourceDirectoryPath}/Images";

            public static readonly string VideosResourceDirectoryPath = $"{ResourceDirectoryPath}/Videos";

            public static readonly string SoundsResourceDirectoryPath = $"{ResourceDirectoryPath}/Sounds";
        }

        public static class IosResourceFileNames
        {
            /// <summary>
            /// Unlike the Android paths, the three iOS folder names are not combined with
            /// ResourceDirectoryPath.
            /// </summary>
            public static readonly string ResourceDirectoryPath = "Resources";

            public static readonly string ImagesResourceDirectoryPath = "Images";

            public static readonly string VideosResourceDirectoryPath = "Videos";

            public static readonly string SoundsResourceDirectoryPath = "Sounds";
        }
    }
}
