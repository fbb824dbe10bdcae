/*
 * Data-contract primer entry on the help base model that adds a star rating; StarRating is not
 * [Reactive].
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Models
{
    [DataContract]
    public class PrimerModel : BaseMyHelpModel
    {
        [DataMember]
        public int StarRating { get; set; }
    }
}
