/*
 * Serializable, reactive strength entry storing two body-schema positions, an icon source, a
 * top-three flag and a motivation image path.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Enums;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.MyGoals.Models
{
    [DataContract]
    public class StrengthModel : BaseMyHelpModel
    {
        [DataMember]
        [Reactive] public BodySchemaPosition BodySchemaStrengthPosition { get; set; }

        /// <summary>
        /// This second position is kept separately from BodySchemaStrengthPosition, so the icon and
        /// the strength can sit at different places.
        /// </summary>
        [DataMember]
        [Reactive] public BodySchemaPosition BodySchemaStrengthIconPosition { get; set; }

        [DataMember]
        [Reactive] public string IconSource { get; set; }

        [DataMember]
        [Reactive] public bool IsTop3 { get; set; }

        [DataMember]
        [Reactive] public string MotivationImagePath { get; set; }
    }
}
