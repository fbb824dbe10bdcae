/*
 * Base for exercise models with an auto-incremented int key; each [Reactive] property raises
 * change notifications through ReactiveUI.Fody.
 */
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using System.Runtime.Serialization;

namespace De.ZalriTix.Jalbevik.Core.Base.Models
{
    [DataContract]

    public abstract class BaseExerciseModel : BaseModelInt
    {

        [Reactive]
        public string Title { get; set; }

        /// <summary>
        /// Of the properties declared here, only IsFavorite and ExcerciseNr carry DataMember, so
        /// only these two are serialized under the DataContract; IdForSorting also raises no change
        /// notification.
        /// </summary>
        [Reactive]
        [DataMember]
        public bool IsFavorite { get; set; }

        [Reactive]
        public uint Duration { get; set; }

        public int IdForSorting { get; set; }

        [Reactive]
        public bool IsDownloaded { get; set; }

        [Reactive]
        public string Text { get; set; }

        [DataMember]
        public int ExcerciseNr { get; set; }
    }
}
