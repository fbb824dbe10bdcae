using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Shared.Models
{
    /// <summary>
    /// An image stored by its path or resource name; the picture itself stays where the path
    /// points.
    /// </summary>
    [DataContract]
    public class ImageModel : BaseModel
    {
        /// <summary>
        /// File path or drawable name; null or empty when no picture was chosen.
        /// </summary>
        [DataMember]
        [Reactive]
        public string Source { get; set; }
    }
}
