/*
 * Serializable, reactive attitude entry on the shared help base model, holding three integer
 * ratings: a negative feeling, a positive feeling and an experience.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Models
{
    [DataContract]
    public class AttitudeModel : BaseMyHelpModel
    {
        [DataMember]
        [Reactive] public int NegativeFeeling { get; set; }

        [DataMember]
        [Reactive] public int PositiveFeeling { get; set; }

        [DataMember]
        [Reactive] public int Experience { get; set; }

        /// <summary>
        /// Every rating starts at -1, so a new attitude can be told apart from one rated 0.
        /// </summary>
        public AttitudeModel()
        {
            NegativeFeeling = -1;
            PositiveFeeling = -1;
            Experience = -1;
        }
    }
}
