/*
 * Widget entry holding only the inherited Text, under its own type.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MyAdvice : BaseWidgetDataModel
    {
    }
}
