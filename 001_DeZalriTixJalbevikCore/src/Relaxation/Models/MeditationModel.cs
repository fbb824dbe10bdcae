/*
 * Meditation exercise with a reactive completion flag; SoundPath has no DataMember, so
 * data-contract serialization leaves it out.
 */
using System.Runtime.Serialization;
using De.ZalriTix.Jalbevik.Core.Base.Models;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Models
{
    [DataContract]
    public class MeditationModel : BaseExerciseModel
    {
        [DataMember]
        [Reactive] public bool IsCompleted { get; set; }
        public string SoundPath { get; set; }
    }
}
