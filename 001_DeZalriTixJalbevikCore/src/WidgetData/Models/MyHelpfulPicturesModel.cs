/*
 * Widget text entry with an image source string, serialized alongside the inherited Text.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class MyHelpfulPicturesModel : BaseWidgetDataModel
    {
        [DataMember]
        public string ImageSource { get; set; }
    }
}
