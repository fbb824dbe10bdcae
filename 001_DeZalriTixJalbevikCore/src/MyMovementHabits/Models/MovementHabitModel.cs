/*
 * Data-contract model for a movement habit, extending the shared help model with an integer star
 * rating.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.MyMovementHabits.Models
{
    [DataContract]
    public class MovementHabitModel : BaseMyHelpModel
    {
        [DataMember]
        public int StarRating { get; set; }
    }
}
