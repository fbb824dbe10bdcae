/*
 * Widget text entry that also records an iteration number and a stage number, both serialized.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MotiveCandidateModel : BaseWidgetDataModel
    {
        [DataMember]
        public int Iteration { get; set; }

        [DataMember]
        public int Stage { get; set; }
    }
}
