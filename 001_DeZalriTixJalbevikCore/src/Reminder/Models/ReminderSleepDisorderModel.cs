using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Models
{
    /// <summary>
    /// One sleep disorder check-in: the checkbox states as a bracketed list and the trend.
    /// </summary>
    [DataContract]
    public class ReminderSleepDisorderModel : BaseModel
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public string SleepDisorder { get; set; }

        [DataMember]
        public bool Trend { get; set; }

        [DataMember]
        public bool DoNotRemind { get; set; }
    }
}
