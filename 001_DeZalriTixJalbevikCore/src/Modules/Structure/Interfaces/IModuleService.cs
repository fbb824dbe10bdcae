using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces
{
    /// <summary>
    /// Contains all methods that are needed for Modules.
    /// </summary>
    public interface IModuleService
    {
        /// <summary>
        /// The level that level-scoped calls on this service work against; callers set it before
        /// navigating into a stage.
        /// </summary>
        LevelModel CurrentLevel { get; set; }
        /// <summary>
        /// The stage that step navigation and step numbering refer to.
        /// </summary>
        StageModel CurrentStage { get; set; }

        /// <summary>
        /// Updates the level in database
        /// </summary>
        /// <returns></returns>
        Task UpdateLevelInDatabaseAsync();

        /// <summary>
        /// Moves from the given step to the one after it within the given stage.
        /// </summary>
        Task ShowNext(StageModel currentStageModel, StepModel currentStepModel);

        /// <summary>
        /// Shows the step's view
        /// </summary>
        /// <param name="stageModel"></param>
        /// <param name="stepModel"></param>
        /// <returns></returns>
        Task Show(StageModel stageModel, StepModel stepModel);

        /// <summary>
        /// Overload that takes a list of steps of the stage rather than a single step.
        /// </summary>
        Task Show(StageModel stageModel, IList<StepModel> stepModel);

        /// <summary>
        /// Completes the stage and navigates back
        /// </summary>
        /// <param name="stageModel"></param>
        /// <returns></returns>
        Task CompleteStageAndNavigateBack(StageModel stageModel);

        /// <summary>
        /// Gets the number of the current step in current stage.
        /// </summary>
        /// <returns></returns>
        int GetCurrentStepNumber();

        /// <summary>
        /// Returns the current step model.
        /// </summary>
        /// <returns></returns>
        StepModel GetCurrentStepModel();

        /// <summary>
        /// Updates all stage models in current level. If there are stage models without a corresponding stage(more step models than stages are defined),
        /// the stage models are deleted.
        /// </summary>
        /// <param name="levelModel"></param>
        /// <returns></returns>
        LevelModel UpdateStageModelsInLevel(LevelModel levelModel);

        /// <summary>
        /// Updates all step models in current stage. If there are step models without a corresponding step(no step is defined), the corresponding step Model is deleted.
        /// </summary>
        /// <param name="stageModel"></param>
        /// <returns></returns>
        StageModel UpdateStepModelsInStage(StageModel stageModel);

        /// <summary>
        /// Returns all levels with full depth out of DB (or hardcoded json).
        /// </summary>
        /// <returns></returns>
        IEnumerable<LevelModel> GetLevelsWithAllChildren();

        /// <summary>
        /// Returns all levels out of DB (or hardcoded json) with stages only.
        /// </summary>
        /// <returns></returns>
        IEnumerable<LevelModel> GetLevelsWithStagesOnly();

        /// <summary>
        /// Returns all stages in a LevelModel (the stages are ordered automatically by their number)
        /// </summary>
        /// <param name="levelModel"></param>
        /// <returns></returns>
        IEnumerable<StageModel> GetStagesFromLevelOrdered(LevelModel levelModel);

        /// <summary>
        /// Returns all steps in a StageModel (the steps are ordered automatically by their number)
        /// </summary>
        /// <param name="stageModel"></param>
        /// <returns></returns>
        IEnumerable<StepModel> GetStepsFromStageOrdered(StageModel stageModel);

        /// <summary>
        /// Gets Step out of Database
        /// </summary>
        StepModel GetStepModelFromStepID(Guid stepID);

        /// <summary>
        /// Gets Stage out of Database
        /// </summary>
        /// <param name="stageID">The Stage's id</param>
        /// <returns>Corresponding Stage</returns>
        StageModel GetStageModelFromStageID(Guid stageID);

        /// <summary>
        /// Gets a level out of the database by its id, the counterpart of the stage and step
        /// lookups.
        /// </summary>
        LevelModel GetLevelModelFromLevelID(Guid levelID);

        /// <summary>
        /// Inserts the step model into the database or if there is a model with that id, it gets replaced
        /// </summary>
        void InsertOrReplaceStepModel(StepModel stepModel);

        /// <summary>
        /// Like InsertOrReplaceStepModel, but also writes the step's child records in the same
        /// call.
        /// </summary>
        void InsertOrReplaceStepModelWithChildren(StepModel stepModel);

        /// <summary>
        /// Returns a Stage specified by his number and corresponding Level in the database
        /// </summary>
        /// <param name="number"></param>
        /// <param name="level"></param>
        /// <returns></returns>
        StageModel GetStageByNumber(int number, LevelModel level);

        /// <summary>
        /// Returns a Level specified by his number in the database
        /// </summary>
        /// <param name="number"></param>
        /// <returns></returns>
        LevelModel GetLevelByNumber(int number);

        /// <summary>
        /// Tells whether the last level of the JalbevikGo series has been completed.
        /// </summary>
        bool HasLastJalbevikGoLevelCompleted();
    }
}
