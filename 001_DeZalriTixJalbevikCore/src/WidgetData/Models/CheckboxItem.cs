/*
 * Serializable record that ties a true/false value and an integer slider value to one widget,
 * identified by its Guid.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;
using System;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class CheckboxItem : BaseWidgetDataModel
    {
        [DataMember]
        public Guid WidgetId { get; set; }

        [DataMember]
        public bool Value { get; set; }

        [DataMember]
        public int SliderValue { get; set; }
    }
}
