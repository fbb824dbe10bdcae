/*
 * Serializable widget data model whose only own member is a WidgetListType; all other data comes
 * from its base class.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using SQLite;
using System;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class ListItemTextModel : BaseWidgetDataModel
    {
        [DataMember]
        public WidgetListType Type { get; set; }
    }
}
