using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Models
{
    /// <summary>
    /// One hearing loss check-in: the level from 1 to 4 (0 when none was chosen).
    /// </summary>
    [DataContract]
    public class ReminderHearingLossModel : BaseModel
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int HearingLoss { get; set; }

        [DataMember]
        public bool DoNotRemind { get; set; }
    }
}
