/*
 * A persisted per-user state record. It holds the accepted versions of the terms, the privacy
 * policy and two consent declarations, and the last update notes seen, kept separately for iOS and
 * Android. It also holds completion flags for several app flows, the local-notification and
 * follow-up email preferences, and the next license reminder date. Every property is a DataMember,
 * so each is included in data-contract serialization.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using System;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.InfoPopup.Models
{
    [DataContract]
    public class UserInfo : BaseModelInt
    {
        [DataMember]
        public int AcceptedTermsOfServiceVersion { get; set; }
        [DataMember]
        public int AcceptedPrivacyPolicyVersion { get; set; }
        [DataMember]
        public int AcceptedConsentDeclaration1Version { get; set; }
        [DataMember]
        public int AcceptedConsentDeclaration2Version { get; set; }
        [DataMember]
        public int SeenUpdateNotesVersion_iOS { get; set; }
        [DataMember]
        public int SeenUpdateNotesVersion_Android { get; set; }
        [DataMember]
        public bool HasJalbevikStartFinished { get; set; }
        [DataMember]
        public bool HasAnamneseFinished { get; set; }
        [DataMember]
        public bool ShouldSendLocalNotifications { get; set; }
        [DataMember]
        public bool GetShouldSendFollowUpEmails { get; set; }
        [DataMember]
        public bool HasJalbevikGoFinished { get; set; }
        [DataMember]
        public DateTime NextLicenseReminderDate { get; set; }
    }
}
