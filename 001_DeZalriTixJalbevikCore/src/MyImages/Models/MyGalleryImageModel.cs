using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Shared.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyImages.Models
{
    /// <summary>
    /// A picture of the user's own gallery: the image fields of ImageModel plus a title and notes.
    /// </summary>
    [DataContract]
    public class MyGalleryImageModel : ImageModel
    {
        [DataMember]
        [Reactive]
        public string Title { get; set; }

        [DataMember]
        [Reactive]
        public string Notes { get; set; }
    }
}
