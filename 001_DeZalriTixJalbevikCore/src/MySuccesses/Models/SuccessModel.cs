/*
 * An ImageModel that adds Text, which is serialized as a data member and raises change
 * notifications.
 */
using System.Runtime.Serialization;
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
namespace De.ZalriTix.Jalbevik.Core.MySuccesses.Models
{
    public class SuccessModel : ImageModel
    {
        [DataMember]
        [Reactive]
        public string Text { get; set; }
    }
}
