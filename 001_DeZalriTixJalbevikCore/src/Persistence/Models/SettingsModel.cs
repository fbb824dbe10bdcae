/*
 * Single row of local app settings that SettingsService caches in memory and saves whole on every
 * change. The nullable dates stay null until they are first set. FingerprintAuthentificationUser
 * holds Guid.Empty when fingerprint login is off, and otherwise the user id it was enabled for.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using System;

namespace De.ZalriTix.Jalbevik.Core.Persistence.Models
{
    public class SettingsModel : BaseModelInt
    {
        public string Version { get; set; }
        public bool OnboardingFinished { get; set; }
        public bool LoggedInBefore { get; set; }
        public Guid CurrentAppUserId { get; set; }
        public DateTime? FirstLoginWithToken { get; set; }
        public DateTimeOffset? AppDataModifiedDate { get; set; }
        public string RefreshToken { get; set; }
        public DateTimeOffset? AppDataModified { get; set; }

        public Guid FingerprintAuthentificationUser { get; set; }
        public bool AskedForBiometricalAuthentification { get; set; }
    }
}
