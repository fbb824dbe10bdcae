/*
 * Adds a Feeling string to the base model, which data contract serialization writes and bindings
 * observe.
 */
using System.Runtime.Serialization;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.Models;

namespace De.ZalriTix.Jalbevik.Core.MyMotives.Models
{
    [DataContract]
    public class MotiveModel : BaseMyHelpModel
    {
        // Properties
        [Reactive]
        [DataMember]
        public string Feeling { get; set; }
    }
}
