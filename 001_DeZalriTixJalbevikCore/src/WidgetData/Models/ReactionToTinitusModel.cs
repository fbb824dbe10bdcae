/*
 * Widget text entry with a nullable WasHelpful flag, so null is kept apart from true and false.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class ReactionToTinitusModel : BaseWidgetDataModel
    {
        [DataMember]
        public bool? WasHelpful { get; set; }
    }
}
