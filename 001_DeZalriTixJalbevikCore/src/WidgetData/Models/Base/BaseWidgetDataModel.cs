/*
 * Base for widget entries holding one text, which is serialized and raises change notifications.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base
{
    [DataContract]
    public class BaseWidgetDataModel : BaseModelInt
    {
        [Reactive]
        [DataMember]
        public string Text { get; set; }
    }
}
