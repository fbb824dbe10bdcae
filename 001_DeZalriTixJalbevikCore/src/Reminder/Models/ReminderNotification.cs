using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Reminder.Enums;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Models
{
    /// <summary>
    /// One planned local notification. NotificationRequest holds the request code the platform
    /// gave its alarm, so the alarm can be cleared again.
    /// </summary>
    [DataContract]
    public class ReminderNotification : BaseModel
    {
        [DataMember]
        public NotificationType NotificationType { get; set; }

        [DataMember]
        public string NotificationTitle { get; set; }

        [DataMember]
        public string NotificationMessage { get; set; }

        [DataMember]
        public DateTime NotificationDate { get; set; }

        [DataMember]
        public int NotificationRequest { get; set; }
    }
}
