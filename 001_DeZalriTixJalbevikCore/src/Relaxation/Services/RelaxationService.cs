/*
 * Gathers meditations, relaxations and daily lists from three CRUD services and shapes them for
 * the relaxation screens. Exercise lists are always returned with favorites first and then by
 * title, so the same ordering rule is used for loading and for GetRearrangedIndex. Changes to
 * favorites, downloads and daily list membership are made on the passed model in memory first and
 * then written back through the matching service. Daily lists hold exercises as lists of
 * ExcerciseNr values, one list per exercise kind.
 */
using De.ZalriTix.Jalbevik.Core.Base.Models;
using De.ZalriTix.Jalbevik.Core.Relaxation.Enums;
using De.ZalriTix.Jalbevik.Core.Relaxation.Interfaces;
using De.ZalriTix.Jalbevik.Core.Relaxation.Models;
using Splat;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Relaxation.Services
{
    public class RelaxationService : IRelaxationService
    {
        private readonly IRelaxationCRUDService _relaxationService;
        private readonly IMeditationCRUDService _meditationService;
        private readonly IDailyListCRUDService _dailyListService;


        /// <summary>
        /// All three services are resolved once from Splat's locator, so they must be registered
        /// before this service is constructed.
        /// </summary>
        public RelaxationService()
        {
            _relaxationService = Locator.Current.GetService<IRelaxationCRUDService>();
            _meditationService = Locator.Current.GetService<IMeditationCRUDService>();
            _dailyListService = Locator.Current.GetService<IDailyListCRUDService>();
        }


        /// <summary>
        /// Daily lists come back sorted alphabetically by Title, unlike exercises, which put
        /// favorites first.
        /// </summary>
        public async Task<IList<DailyListModel>> GetAllDailyListsOrderedAsync()
        {
            var dailyLists = await _dailyListService.LoadAllWithChildrenAsync();
            return dailyLists.OrderBy(x => x.Title).ToList();
        }


        /// <summary>
        /// Each filter value maps to one loader, and a value without a case falls to the default
        /// branch and throws ArgumentException.
        /// </summary>
        public async Task<IList<BaseExerciseModel>> GetExercisesOrderedAsync(FilterOptions filterOptions = FilterOptions.ShowAll)
        {
            switch (filterOptions)
            {
                case FilterOptions.ShowAll:
                    return await ShowAll();
                case FilterOptions.Relaxations:
                    return await Relaxation();
                case FilterOptions.Meditations:
                    return await Meditations();
                default:
                    throw new ArgumentException($"This should not be possible. Perhaps you added a new enum value and didn't check it here?");
            }
        }


        /// <summary>
        /// Meditations are concatenated ahead of relaxations before sorting, and because LINQ
        /// ordering is stable, entries with equal favorite flag and title keep meditations first.
        /// </summary>
        private async Task<IList<BaseExerciseModel>> ShowAll()
        {
            var meditations = await GetMeditations();
            var relaxations = await GetRelaxations();

            var showAllList = meditations.Concat(relaxations);

            return OrderFavoritesFirst(showAllList);
        }


        private async Task<IList<BaseExerciseModel>> Meditations()
        {
            var meditations = await GetMeditations();

            return OrderFavoritesFirst(meditations);
        }


        private async Task<IList<BaseExerciseModel>> Relaxation()
        {
            var relaxations = await GetRelaxations();

            return OrderFavoritesFirst(relaxations);
        }


        private async Task<IList<BaseExerciseModel>> GetRelaxations()
        {
            await _relaxationService.LoadAllWithChildrenAsync();
            var relaxations = await _relaxationService.LoadAllWithChildrenAsync();
            return relaxations.ToList<BaseExerciseModel>();
        }


        private async Task<IList<BaseExerciseModel>> GetMeditations()
        {
            var meditations = await _meditationService.LoadAllWithChildrenAsync();
            return meditations.ToList<BaseExerciseModel>();
        }


        /// <summary>
        /// Sorting by the bool descending puts true before false, so for B (favorite), A and C
        /// (favorite) the result is B, C, A.
        /// </summary>
        private IList<BaseExerciseModel> OrderFavoritesFirst(IEnumerable<BaseExerciseModel> excerciseList)
        {
            return excerciseList.OrderByDescending(entry => entry.IsFavorite).ThenBy(entry => entry.Title).ToList();
        }


        public async Task RemoveDailyList(DailyListModel item)
        {
            await _dailyListService.DeleteAsync(item);
        }
        

        /// <summary>
        /// The flag is flipped before persisting, and only relaxation or meditation items are
        /// written back, so any other subtype changes only in memory.
        /// </summary>
        public async Task ToggleFavorites(BaseExerciseModel item)
        {
            item.IsFavorite = !item.IsFavorite;

            if(item is RelaxationModel relaxationModel)
            {
                await _relaxationService.InsertOrReplaceAsync(relaxationModel);
            }
            else if(item is MeditationModel meditationModel)
            {
                await _meditationService.InsertOrReplaceAsync(meditationModel);
            }
        }


        /// <summary>
        /// The downloaded flag is inverted on the given item and the whole meditation row is then
        /// stored again.
        /// </summary>
        public async Task ToggleDownload(MeditationModel item)
        {
            item.IsDownloaded = !item.IsDownloaded;
            await _meditationService.InsertOrReplaceAsync(item);
        }


        public async Task InsertOrReplaceDailyList(DailyListModel model)
        {
            await _dailyListService.InsertOrReplaceWithChildrenAsync(model);
        }

        /// <summary>
        /// Both type checks run independently, and the matching helper stores the exercise's
        /// ExcerciseNr in the daily list.
        /// </summary>
        public async Task AddToDailyList(BaseExerciseModel exercise, DailyListModel dailyList)
        {
            if(exercise is MeditationModel meditationModel)
            {
                await AddMeditation(meditationModel, dailyList);
            }
            if(exercise is RelaxationModel relaxationModel)
            {
                await AddRelaxation(relaxationModel, dailyList);
            }
        }


        /// <summary>
        /// A missing list is created on demand, and an ExcerciseNr that is already present returns
        /// without a write, which keeps each number at most once per list.
        /// </summary>
        private async Task AddRelaxation(RelaxationModel exercise, DailyListModel dailyList)
        {
            if(exercise == null) return;

            if(dailyList.Relaxations == null)
            {
                dailyList.Relaxations = new List<int>();
            }

            var relaxations = dailyList.Relaxations;
            if(relaxations.Contains(exercise.ExcerciseNr)) return;

            relaxations.Add(exercise.ExcerciseNr);
            await _dailyListService.InsertOrReplaceWithChildrenAsync(dailyList);
        }


        private async Task AddMeditation(MeditationModel exercise, DailyListModel dailyList)
        {
            if(exercise == null) return;

            if(dailyList.Meditations == null)
            {
                dailyList.Meditations = new List<int>();
            }

            var meditations = dailyList.Meditations;
            if(meditations.Contains(exercise.ExcerciseNr)) return;

            meditations.Add(exercise.ExcerciseNr);
            await _dailyListService.InsertOrReplaceWithChildrenAsync(dailyList);
        }


        public async Task RemoveFromDailyList(BaseExerciseModel exercise, DailyListModel dailyList)
        {
            if(exercise is MeditationModel meditationModel)
            {
                await RemoveMeditation(meditationModel, dailyList);
            }
            if(exercise is RelaxationModel relaxationModel)
            {
                await RemoveRelaxation(relaxationModel, dailyList);
            }
        }


        /// <summary>
        /// Nothing is written when the list is null or does not contain the number, and otherwise
        /// one occurrence is removed and only the children are updated.
        /// </summary>
        private async Task RemoveRelaxation(RelaxationModel exercise, DailyListModel dailyList)
        {
            if(exercise == null || dailyList.Relaxations == null) return;

            var relaxations = dailyList.Relaxations;
            if(!relaxations.Contains(exercise.ExcerciseNr)) return;

            relaxations.Remove(exercise.ExcerciseNr);
            await _dailyListService.UpdateChildrenAsync(dailyList);
        }


        private async Task RemoveMeditation(MeditationModel exercise, DailyListModel dailyList)
        {
            if(exercise == null || dailyList.Meditations == null) return;

            var meditations = dailyList.Meditations;
            if(!meditations.Contains(exercise.ExcerciseNr)) return;

            meditations.Remove(exercise.ExcerciseNr);
            await _dailyListService.UpdateChildrenAsync(dailyList);
        }

        /// <summary>
        /// Returns the position the item takes once the list is reordered favorites first, or -1 if
        /// it is absent, so for B (favorite), A and C (favorite), C maps to 1.
        /// </summary>
        public int GetRearrangedIndex(BaseExerciseModel item, IList<BaseExerciseModel> itemList)
        {
            var rearrangedList = OrderFavoritesFirst(itemList);
            return rearrangedList.IndexOf(item);
        }
    }
}
