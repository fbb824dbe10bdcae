/*
 * Describes one sound for binding; the Reactive properties raise change notifications when
 * assigned, so bound views refresh.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using ReactiveUI.Fody.Helpers;

namespace De.ZalriTix.Jalbevik.Core.Sound.Model
{
    [System.Runtime.Serialization.DataContract]
    public class SoundModel : BaseModelInt
    {
        [Reactive]
        public string Title { get; set; }

        /// <summary>
        /// Not Reactive, so changes raise no notification; with IsFavorite it is this class's only
        /// data-contract member, so the other values are not serialized.
        /// </summary>
        [System.Runtime.Serialization.DataMember]
        public int SoundNr { get; set; }

        [Reactive]
        [System.Runtime.Serialization.DataMember]
        public bool IsFavorite { get; set; }

        [Reactive] public string DataPath { get; set; }

        [Reactive] public bool IsDownloaded { get; set; }

        [Reactive] public int LoopFadeInPosition { get; set; }

        [Reactive] public int LoopFadeOutPosition { get; set; }
    }
}
