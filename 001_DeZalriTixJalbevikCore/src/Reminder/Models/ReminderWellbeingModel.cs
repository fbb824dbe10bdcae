using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.Reminder.Models
{
    /// <summary>
    /// One wellbeing check-in: the smiley rating given on that day.
    /// </summary>
    [DataContract]
    public class ReminderWellbeingModel : BaseModel
    {
        [DataMember]
        public DateTime Date { get; set; }

        [DataMember]
        public int Wellbeing { get; set; }
    }
}
