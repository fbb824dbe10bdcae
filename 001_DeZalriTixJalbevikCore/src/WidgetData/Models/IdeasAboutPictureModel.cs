/*
 * Serializable model that adds no members to its dictionary-style widget data base class.
 */
using De.ZalriTix.Jalbevik.Core.WidgetData.Models.Base;
using SQLite;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.WidgetData.Models
{
    [DataContract]
    public class IdeasAboutPictureModel : BaseWidgetDataDictionaryModel
    {
    }
}
