/*
 * Widget text entry with attitudes kept as a plain string, plus a slider value and an iteration.
 * Only the slider value and the iteration raise change notifications.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MyAttitudesTowardsTinnitusModel : BaseWidgetDataModel
    {
        [DataMember]
        public string AttitudesEnumAsString { get; set; }

        [DataMember]
        [Reactive]
        public double SliderValue { get; set; }

        [DataMember]
        [Reactive]
        public int Iteration { get; set; }
    }
}
