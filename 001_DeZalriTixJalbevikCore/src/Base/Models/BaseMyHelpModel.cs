/*
 * A serializable model with an int key, inherited through BaseModel, and one Text value that
 * raises change notifications.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.Base.Models
{
    [DataContract]
    public class BaseMyHelpModel : BaseModel
    { 
        [DataMember]
        [Reactive]
        public string Text { get; set; }
    }
}
