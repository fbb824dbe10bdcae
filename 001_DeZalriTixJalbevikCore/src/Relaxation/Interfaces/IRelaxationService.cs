/*
 * Declares two services. The first works on exercises and daily lists: it returns exercises
 * ordered and filtered, toggles favourites and adds or removes exercises from lists. The second is
 * a reminder service that joins create, read, update, delete and sync with its own load, upsert
 * and delete calls.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using De.ZalriTix.Jalbevik.Core.Synchronization.Interfaces;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces
{
    public interface IRelaxationService
    {
        /// <summary>
        /// With no argument the filter is FilterOptions.ShowAll.
        /// </summary>
        Task<IList<BaseExerciseModel>> GetExercisesOrderedAsync(FilterOptions filterOptions = FilterOptions.ShowAll);

        Task ToggleFavorites(BaseExerciseModel item);

        Task<IList<DailyListModel>> GetAllDailyListsOrderedAsync();

        Task RemoveDailyList(DailyListModel item);

        Task InsertOrReplaceDailyList(DailyListModel model);

        Task AddToDailyList(BaseExerciseModel exercise, DailyListModel dailyList);

        Task RemoveFromDailyList(BaseExerciseModel exercise, DailyListModel dailyList);

        /// <summary>
        /// Synchronous and given the list to search, unlike the other members here, which are
        /// awaited.
        /// </summary>
        int GetRearrangedIndex(BaseExerciseModel item, IList<BaseExerciseModel> itemList);
    }

    /// <summary>
    /// Declared in the Relaxation.Interfaces namespace, so code that uses it must import that
    /// namespace.
    /// </summary>
    public interface IReminderService : ICRUDService<ReminderModel>, IBaseUserProgressSyncService<ReminderModel>
    {
        Task<IList<ReminderModel>> GetRemindersAsync();

        Task InsertOrUpdateReminderAsync(ReminderModel reminder);

        Task DeleteReminderAsync(ReminderModel reminder);
    }
}
