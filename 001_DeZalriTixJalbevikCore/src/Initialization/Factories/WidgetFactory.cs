/*
 * Builds the level, stage, step and widget models of the structure tree, each pointing to its
 * parent by id and starting with an empty list for the next level down. Callers create a level,
 * then stages carrying that level's id, steps carrying a stage id, and widgets carrying a step id.
 * The factory never adds anything to a parent's list, so putting a child into its parent's
 * collection is left to the caller. For widgets, null text and source arguments are turned into
 * empty strings, so consumers never see null in those fields.
 */
using De.ZalriTix.Jalbevik.Core.Base;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Models;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Initialization.Factories
{
    /// <summary>
    /// Has no fields, so the same instance can be used for any number of calls without one creation
    /// affecting another.
    /// </summary>
    public class WidgetFactory
    {
        public WidgetFactory()
        {
        }

        /// <summary>
        /// Only the id and an empty Stages list are set; every other LevelModel member keeps its
        /// default value.
        /// </summary>
        public LevelModel CreateLevelModel(Guid levelID) =>
            new LevelModel
            {
                Id = levelID,
                Stages = new List<StageModel>(),
            };

        /// <summary>
        /// LevelId links the stage back to its level, and Steps starts empty. TotalSteps is stored
        /// as passed and is not checked against the Steps list, which holds zero items at this
        /// point.
        /// </summary>
        public StageModel CreateStageModel(
            Guid stageID,
            Guid levelID,
            string title,
            string primaryText,
            string secondaryText,
            string imageSource,
            float progressValue,
            int workingTime,
            int totalSteps) =>
            new StageModel
            {
                Id = stageID,
                LevelId = levelID,
                Steps = new List<StepModel>(),
                Title = title,
                PrimaryText = primaryText,
                SecondaryText = secondaryText,
                StageImageSource = imageSource,
                WorkingTime = workingTime,
                ProgressValue = progressValue,
                TotalSteps = totalSteps,
            };

        /// <summary>
        /// parentId is stored as StageID. By default a step has no continue check, may continue
        /// when values are missing, and allows int.MaxValue failed checks. CustomNextStepId is
        /// Guid.Empty unless one is passed.
        /// </summary>
        public StepModel CreateStepModel(
            Guid id,
            Guid parentId,
            string title,
            string rawText,
            bool hasContinueCheck = false,
            bool canContinueIfValuesMissing = true,
            int allowedFailedChecks = int.MaxValue,
            Guid customNextStepId = default(Guid)) =>
            new StepModel
            {
                Id = id,
                StageID = parentId,
                Title = title,
                RawText = rawText,
                Widgets = new List<WidgetModel>(),
                HasCanContinueCheck = hasContinueCheck,
                CanContinueIfValuesMissing = canContinueIfValuesMissing,
                AllowedFailedChecks = allowedFailedChecks,
                CustomNextStepId = customNextStepId,
            };

        /// <summary>
        /// parentId is stored as StepId, and name goes into RawText. Each string argument left null
        /// becomes string.Empty. The number values default to double.MinValue rather than 0, so a
        /// passed 0 can still be told apart from an omitted value. The switchPageNavigationOption
        /// arguments fill the SwitchStepNavigationOption properties and default to Guid.Empty.
        /// </summary>
        public WidgetModel CreateWidgetModel(
            Guid id,
            Guid parentId,
            int row,
            WidgetType widgetType,
            WidgetDataType widgetDataType = WidgetDataType.None,

            string name = null,
            string text1 = null,
            string text2 = null,
            string text3 = null,
            string text4 = null,
            string text5 = null,

            string imageOrIconSource1 = null,
            string imageOrIconSource2 = null,

            string videoSource = null,
            string audioSource = null,

            double numberValue1 = double.MinValue,
            double numberValue2 = double.MinValue,

            bool bool1 = false,
            bool bool2 = false,

            string popupTitle = null,
            string popupMessage = null,
            ActionType actionType = ActionType.None,

            AttitudesEnum attitudesEnum = AttitudesEnum.None,
            CharacteristicsEnum characteristicsEnum = CharacteristicsEnum.None,
            UsedHelpEnum usedHelpEnum = UsedHelpEnum.None,

            Guid switchPageNavigationOption1 = default(Guid),
            Guid switchPageNavigationOption2 = default(Guid),

            WidgetListType widgetListType = WidgetListType.None,
            int Iteration = 0) =>
            new WidgetModel
            {
                Id = id,
                StepId = parentId,
                Row = row,
                Type = widgetType,
                WidgetDataType = widgetDataType,

                RawText = name ?? string.Empty,
                Text1 = text1 ?? string.Empty,
                Text2 = text2 ?? string.Empty,
                Text3 = text3 ?? string.Empty,
                Text4 = text4 ?? string.Empty,
                Text5 = text5 ?? string.Empty,

                ImageOrIconSource1 = imageOrIconSource1 ?? string.Empty,
                ImageOrIconSource2 = imageOrIconSource2 ?? string.Empty,

                VideoSource = videoSource ?? string.Empty,
                AudioSource = audioSource ?? string.Empty,

                NumberValue1 = numberValue1,
                NumberValue2 = numberValue2,

                PopupTextTitle = popupTitle ?? string.Empty,
                PopupTextMessage = popupMessage ?? string.Empty,
                ActionType = actionType,

                AttitudesEnum = attitudesEnum,
                CharacteristicsEnum = characteristicsEnum,
                UsedHelpEnum = usedHelpEnum,

                Bool1 = bool1,
                Bool2 = bool2,

                SwitchStepNavigationOption1 = switchPageNavigationOption1,
                SwitchStepNavigationOption2 = switchPageNavigationOption2,

                WidgetListType = widgetListType,
                Iteration = Iteration,
            };
    }
}
