/*
 * Reads, orders and updates stored sound entries through the persistence DAO. Most methods move
 * DAO work onto a background task. When progress is restored, it merges only the favorite flag
 * into the stored sounds.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using De.Zalritix.Jalbevik.UserProgress.Client.Models;
using De.Zalritix.Jalbevik.Settings.Client;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using De.ZalriTix.Jalbevik.Core.Sound.Interfaces;
using De.ZalriTix.Jalbevik.Core.Sound.Model;
using De.ZalriTix.Jalbevik.Core.UserProgress.Models;

namespace De.ZalriTix.Jalbevik.Core.Sound.Services
{
	public class SoundService : BaseCRUDService<SoundModel>, ISoundService
	{
		protected override BaseDao<SoundModel> ModelDao => PersistenceService.Sound;

		/// <summary>
		/// Copies only IsFavorite from incoming items onto stored sounds with the same SoundNr.
		/// Stored sounds with no match keep their values, and incoming items with no stored
		/// counterpart are ignored.
		/// </summary>
		protected override async Task PersistProgressItems(global::De.Zalritix.Jalbevik.UserProgress.Client.Models.UserProgress<JalbevikUserProgress<SoundModel>> currentProgress)
		{
			await Task.Run(() =>
			{
				var newItems = currentProgress.Value.Items;
				var oldList = ModelDao.LoadAll();

				foreach (var oldItem in oldList)
				{
					var newItem = newItems.FirstOrDefault(x => x.SoundNr == oldItem.SoundNr);
					if (newItem != null)
						oldItem.IsFavorite = newItem.IsFavorite;
				}

				ModelDao.InsertOrReplace(oldList);
			});
		}

		public SoundModel GetSoundModelByName(string dataPath)
		{
			// First throws InvalidOperationException when no stored sound has this DataPath.
			return ModelDao.LoadAll().First(soundModel => soundModel.DataPath == dataPath);
		}

		public Task<IList<SoundModel>> GetAllSoundsOrderedAsync()
		{
			return Task.Run(() => OrderFavoritesFirst(ModelDao.LoadAll()));
		}

		public Task ToggleFavorites(SoundModel item)
		{
			// The flag is flipped on the caller's instance right away, before the background save
			// finishes.
			item.IsFavorite = !item.IsFavorite;
			return Task.Run(() => InsertOrReplaceAsync(item));
		}

		public Task ToggleDownload(SoundModel item)
		{
			item.IsDownloaded = !item.IsDownloaded;
			return Task.Run(() => ModelDao.InsertOrReplace(item));
		}

		public int GetRearrangedIndex(SoundModel item, IList<SoundModel> itemList)
		{
			// Returns -1 if the item is not in the list.
			return OrderFavoritesFirst(itemList).IndexOf(item);
		}

		/// <summary>
		/// Sorting descending on a bool puts favorites first, and titles ascend within each group.
		/// For example, B★, A and C★ become B★, C★, A.
		/// </summary>
		IList<SoundModel> OrderFavoritesFirst(IEnumerable<SoundModel> excerciseList) 
			=> excerciseList.OrderByDescending(entry => entry.IsFavorite).ThenBy(entry => entry.Title).ToList();
	}
}
