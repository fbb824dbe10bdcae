/*
 * A persisted follow-up email entry identified by Level and Stage, holding its UTC send time and
 * whether scheduling on the notification server succeeded.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using System;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.FollowUpEmail.Models
{
    [DataContract]
    public class StageEmailModel : BaseModelInt
    {
        [DataMember]
        public int Level { get; set; }

        [DataMember]
        public int Stage { get; set; }

        [DataMember]
        public DateTime SendDate { get; set; }

        [DataMember]
        public bool IsSendToServer { get; set; }
    }
}
