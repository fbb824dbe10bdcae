/*
 * Widget text entry with an integer percent and a positive flag, neither raising change
 * notifications.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MyFeeling : BaseWidgetDataModel
    {
        [DataMember]
        public int Percent { get; set; }

        [DataMember]
        public bool IsPositive { get; set; }
    }
}
