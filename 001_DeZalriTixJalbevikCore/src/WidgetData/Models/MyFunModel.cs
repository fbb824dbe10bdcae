/*
 * Widget text entry with a number and RelaxationSituationId, a plain int with no foreign-key
 * attribute.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MyFunModel : BaseWidgetDataModel
    {
        [DataMember]
        public int Number { get; set; }

        [DataMember]
        public int RelaxationSituationId { get; set; }
    }
}
