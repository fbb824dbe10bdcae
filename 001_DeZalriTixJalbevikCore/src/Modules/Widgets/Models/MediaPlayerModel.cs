/*
 * Holds a video's source and whether it has been played at least once. [Reactive] raises change
 * notifications so observers can follow both values.
 */
using ReactiveUI.Fody.Helpers;
using De.ZalriTix.Jalbevik.Core.Base.Model;

namespace De.ZalriTix.Jalbevik.Core.Modules.Widgets.Models
{
    public class MediaPlayerModel : BaseModel
    {
        #region Properties/Commands

        [Reactive]
        public bool PlayedAtleastOnce { get; set; }

        [Reactive]
        public string Source { get; set; }

        #endregion
    }
}
