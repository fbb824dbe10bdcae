/*
 * Key-value feedback row with a Guid key, linked to a stage by StageId, which SQLiteNetExtensions
 * maps as a foreign key to StageModel. Both the key name and the value are strings.
 */
using System;
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using SQLiteNetExtensions.Attributes;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class StageFeedback : BaseModelGuid
    {
        [DataMember]
        [ForeignKey(typeof(StageModel))]
        public Guid StageId { get; set; }

        [DataMember]
        public string KeyName { get; set; }

        [DataMember]
        public string Value { get; set; }
    }
}
