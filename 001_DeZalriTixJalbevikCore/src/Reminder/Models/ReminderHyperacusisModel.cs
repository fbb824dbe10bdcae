using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Models
{
    /// <summary>
    /// One hyperacusis check-in: the rating index, whether it got better, and whether the user
    /// wants no further reminder.
    /// </summary>
    [DataContract]
    public class ReminderHyperacusisModel : BaseModel
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int Hyperacusis { get; set; }

        [DataMember]
        public bool Trend { get; set; }

        [DataMember]
        public bool DoNotRemind { get; set; }
    }
}
