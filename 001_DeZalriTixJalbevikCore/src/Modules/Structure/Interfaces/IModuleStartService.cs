using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces
{
    /// <summary>
    /// Defines methods for starting a module.
    /// </summary>
    public interface IModuleStartService
    {
        /// <summary>
        /// Deletes all level data from database
        /// </summary>
        void DeleteAllLevelData();

        /// <summary>
        /// Inserts all levels to the database
        /// </summary>
        void InitializeLevels();

        /// <summary>
        /// Method returns an instance of the model out of the database
        /// </summary>
        /// <param name="levelNumber"></param>
        /// <param name="stageNumber"></param>
        /// <returns></returns>
        StageModel GetStageModel(int levelNumber, int stageNumber);

        /// <summary>
        /// The step is looked up by its parent stage's id and its number within that stage, not by
        /// level number.
        /// </summary>
        StepModel GetStepModel(Guid stageGuid, int stepNumber);

        /// <summary>
        /// Returns all levels (without Steps, only Stages). Note: stages are ordered
        /// </summary>
        /// <returns></returns>
        IEnumerable<LevelModel> GetAllLevelsWithChildren();

        /// <summary>
        /// Starts the given stage for the user.
        /// </summary>
        Task StartStage(StageModel model);
        /// <summary>
        /// Sets the earliest date on which the stage after this one may be opened; the result tells
        /// whether a lock date was set.
        /// </summary>
        Task<bool> SetLockDateForNextStage(StageModel model, DateTime minDate);
        /// <summary>
        /// Starts the demo stage rather than a stage chosen by the user.
        /// </summary>
        Task StartDemoStage();
    }
}
