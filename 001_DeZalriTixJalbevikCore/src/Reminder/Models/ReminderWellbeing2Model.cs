using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Models
{
    /// <summary>
    /// One feelings check-in: the positive and negative slider values (0 to 100) of that day.
    /// </summary>
    [DataContract]
    public class ReminderWellbeing2Model : BaseModel
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int PositivFeelings { get; set; }

        [DataMember]
        public int NegativFeelings { get; set; }
    }
}
