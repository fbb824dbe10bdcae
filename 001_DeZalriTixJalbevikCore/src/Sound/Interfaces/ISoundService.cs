using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Model;

namespace De.ZalriTix.Jalbevik.Core.Sound.Interfaces
{
    /// <summary>
    /// Manages the sound list, its favourites and download states.
    /// </summary>
    public interface ISoundService : ICRUDService<SoundModel>
    {
        /// <summary>
        /// Finds the sound stored under the given data path.
        /// </summary>
        SoundModel GetSoundModelByName(string dataPath);

        /// <summary>
        /// Returns all sounds, favourites first.
        /// </summary>
        Task<IList<SoundModel>> GetAllSoundsOrderedAsync();

        /// <summary>
        /// Switches the favourite state of the given sound.
        /// </summary>
        Task ToggleFavorites(SoundModel item);

        Task ToggleDownload(SoundModel item);

        /// <summary>
        /// Gives a position for the item within the list passed in, for use when reordering.
        /// </summary>
        int GetRearrangedIndex(SoundModel item, IList<SoundModel> itemList);
    }
}
