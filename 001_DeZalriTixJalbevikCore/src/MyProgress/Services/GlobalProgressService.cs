/*
 * Keeps one stored record of app-wide progress: counts of goals and of completed sounds,
 * meditations and relaxations, the listening time for each of those three kinds, and time per
 * completed module. Every public change method follows the same order: it reads the record through
 * GetGlobalProgress, changes fields in memory, and writes the whole record back with
 * InsertOrReplaceAsync. GetGlobalProgress also recomputes the total module time on each read, so
 * callers get a current sum.
 */
using System;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.MyProgress.Interfaces;
using De.ZalriTix.Jalbevik.Core.MyProgress.Models;
using De.ZalriTix.Jalbevik.Core.MyHelp.Services;
using De.ZalriTix.Jalbevik.Core.Sound.Enums;
using De.ZalriTix.Jalbevik.Core.Synchronization.Services;
using De.ZalriTix.Jalbevik.Core.UserProgress.Services;
using De.ZalriTix.Jalbevik.Core.Persistence.Daos;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.MyProgress.Services
{
    public class GlobalProgressService : BaseCRUDService<GlobalProgressModel>, IGlobalProgressService
    {
        #region implemented abstract members of BaseService
        /// <summary>
        /// Routes the inherited CRUD helpers, such as LoadFirstOrDefaultAsync and
        /// InsertOrReplaceAsync, to the GlobalProgress store.
        /// </summary>
        protected override BaseDao<GlobalProgressModel> ModelDao { get => PersistenceService.GlobalProgress; }
        #endregion

        /// <summary>
        /// When nothing is stored yet, returns a new in-memory model with an empty module
        /// dictionary; it is written only when a caller later saves it.
        /// </summary>
        public async Task<GlobalProgressModel> GetGlobalProgress()
        {
            var model = await LoadFirstOrDefaultAsync();
            if (model == default)
            {
                model = new GlobalProgressModel()
                {
                    CompletedModulesTimeDict = new Dictionary<int, System.TimeSpan>()
                };
            }

            // The total is rebuilt from the dictionary on every read: it resets to zero, then adds
            // each entry. For example, entries of 10 and 5 minutes give 15 minutes, and an empty
            // dictionary gives zero.
            model.CompletedModulesTime = default;
            foreach (var duration in model.CompletedModulesTimeDict.Values)
            {
                model.CompletedModulesTime = model.CompletedModulesTime.Add(duration);
            }

            return model;
        }

        /// <summary>
        /// True adds one completed goal and false removes one; the change is saved at once.
        /// </summary>
        public async Task GoalAchieved(bool isAchieved)
        {
            var model = await GetGlobalProgress();
            // update values
            if (isAchieved)
            {
                model.NumberOfCompletedGoals++;
            } else
            {
                model.NumberOfCompletedGoals--;
            }

            // Clamps the count, so false at zero gives -1, which is then reset to 0.
            if (model.NumberOfCompletedGoals < 0)
            {
                model.NumberOfCompletedGoals = 0;
            }
            
            // save values
            await InsertOrReplaceAsync(model);
        }

        /// <summary>
        /// Adds time to one module, keyed by level and stage, then saves the record.
        /// </summary>
        public async Task SetModulTime(int level, int stage, TimeSpan timeSpan)
        {
            var model = await GetGlobalProgress();
            
            // For example, level 2 and stage 3 give key 23. Each level and stage pair gets its own
            // key only while stage stays between 0 and 9.
            var key = NumberToKey(level, stage);
            
            // Repeated calls for the same module add up; the first call for a key stores the span
            // as given.
            if (model.CompletedModulesTimeDict.ContainsKey(key))
            {
                var oldTimeSpan = model.CompletedModulesTimeDict[key];
                model.CompletedModulesTimeDict[key] = oldTimeSpan.Add(timeSpan);
            }
            else
            {
                model.CompletedModulesTimeDict[key] = timeSpan;
            }

            await InsertOrReplaceAsync(model);
        }

        private int NumberToKey(int level, int stage) => level * 10 + stage;

        /// <summary>
        /// Adds listening time without counting a completion. A SoundType value not handled below
        /// changes nothing, but the record is still saved.
        /// </summary>
        public async Task SoundElapsed(SoundType soundType, TimeSpan timeSpan)
        {
            var model = await GetGlobalProgress();
            
            switch (soundType)
            {
                case SoundType.Sound:
                    model.CompletedSoundsTime = model.CompletedSoundsTime.Add(timeSpan);
                    break;
                case SoundType.Meditation:
                    model.CompletedMeditationsTime = model.CompletedMeditationsTime.Add(timeSpan);
                    break;
                case SoundType.Relaxation:
                    model.CompletedRelaxationsTime = model.CompletedRelaxationsTime.Add(timeSpan);
                    break;
            }

            await InsertOrReplaceAsync(model);
        }

        /// <summary>
        /// Counts one completion and adds its time. Calling both this and SoundElapsed for the same
        /// span adds that span twice.
        /// </summary>
        public async Task SoundCompleted(SoundType soundType, TimeSpan timeSpan)
        {
            var model = await GetGlobalProgress();

            switch (soundType)
            {
                case SoundType.Sound:
                    model.NumberOfCompletedSound += 1;
                    model.CompletedSoundsTime = model.CompletedSoundsTime.Add(timeSpan);
                    break;
                case SoundType.Meditation:
                    model.NumberOfCompletedMeditations += 1;
                    model.CompletedMeditationsTime = model.CompletedMeditationsTime.Add(timeSpan);
                    break;
                case SoundType.Relaxation:
                    model.NumberOfCompletedRelaxation += 1;
                    model.CompletedRelaxationsTime = model.CompletedRelaxationsTime.Add(timeSpan);
                    break;
            }

            await InsertOrReplaceAsync(model);
        }        
    }
}
