/*
 * Builds the content of one stage as a flat list of models: a level model, a stage model, and for
 * each step a step model followed by the widget models shown on that step. The returned list is
 * flat, and the tree exists only through IDs. The stage points at the level through levelID, each
 * step points at the stage through parentId, and each widget points at its step through parentId.
 * CreateStageWithChildren is the entry point and concatenates the per-step builders in a fixed
 * order. Every builder draws its models from the one WidgetFactory held by the instance, and every
 * ID is parsed from a literal string, so each call yields models carrying the same IDs.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    public partial class Stage2 : ILoadableStage
    {
        /// <summary>
        /// Shared by every builder method in the class, so all models of one Stage2 instance come
        /// from the same factory object.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Takes no arguments; creating the factory is its only setup, and that must happen before
        /// any builder runs.
        /// </summary>
        public Stage2()
        {
            // Assigned once here and never replaced, since the field is readonly.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Concatenates the output of each builder with AddRange, so the result runs in this order:
        /// the level model, then the stage model, then each step's models in the order of the calls
        /// below. Within a step, the step model comes before its widgets. All builders run in full
        /// on every call, so two calls give two lists whose models carry identical IDs, and merging
        /// them would produce duplicates.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A new list on each call, so a caller can change the returned list without affecting
            // later calls.
            var baseModelGuids = new List<BaseModelGuid>();
            // Level and stage are added first, ahead of any step that names the stage ID as its
            // parent.
            baseModelGuids.AddRange(CreateLevelAndStageModel());
            baseModelGuids.AddRange(CreateStep27_1_25());
            baseModelGuids.AddRange(CreateStep28_2_25());
            baseModelGuids.AddRange(CreateStep29_3_25());
            baseModelGuids.AddRange(CreateStep30_4_25());
            baseModelGuids.AddRange(CreateStep33_5_25());
            baseModelGuids.AddRange(CreateStep34_6_25());
            baseModelGuids.AddRange(CreateStep35_7_25());
            baseModelGuids.AddRange(CreateStep36_8_25());
            baseModelGuids.AddRange(CreateStep37_9_25());
            baseModelGuids.AddRange(CreateStep40_10_25());
            baseModelGuids.AddRange(CreateStep41_11_25());
            baseModelGuids.AddRange(CreateStep42_12_25());
            baseModelGuids.AddRange(CreateStep43_13_25());
            baseModelGuids.AddRange(CreateStep44_14_25());
            baseModelGuids.AddRange(CreateStep46_15_25());
            baseModelGuids.AddRange(CreateStep47_16_25());
            baseModelGuids.AddRange(CreateStep48_16_25());
            baseModelGuids.AddRange(CreateStep49_17_25());
            baseModelGuids.AddRange(CreateStep50_18_25());
            baseModelGuids.AddRange(CreateStep51_19_25());
            baseModelGuids.AddRange(CreateStep52_20_25());
            baseModelGuids.AddRange(CreateStep53_21_25());
            baseModelGuids.AddRange(CreateStep55_22_25());
            baseModelGuids.AddRange(CreateStep56_23_25());
            baseModelGuids.AddRange(CreateStep57_24_25());
            baseModelGuids.AddRange(CreateStep58_25_25());
            // Holds everything produced by the builders above, in call order and with nothing
            // filtered or sorted.
            return baseModelGuids;
        }

        /// <summary>
        /// Returns exactly two models. The level ID literal appears twice, once as the level's own
        /// ID and once as the stage's levelID, and both must change together or the stage stops
        /// pointing at this level. The stage ID is repeated as parentId in every step builder, so
        /// changing it here means changing it in each of them.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // totalSteps is 25, the same denominator used in every StepCounter text such as
            // "1/25", so a change to the step count has to be mirrored in those counter strings.
            // progressValue starts at 0f and workingTime is 7.
            var baseModelGuids = new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b6e8846-188a-482a-977c-110e15788991")),
                _widgetFactory.CreateStageModel(stageID: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"),
                    levelID: Guid.Parse("1b6e8846-188a-482a-977c-110e15788991"),
                    title: "Level1Etappe2Title",
                    primaryText: "Level1Etappe2Subtitle",
                    secondaryText: "EtappeOptimalWorkingTime",
                    imageSource: "Etappe2_Icon.png",
                    progressValue: 0f,
                    workingTime: 7,
                    totalSteps: 25)
            };

            return baseModelGuids;
        }
        #region Step27_1_25

        /// <summary>
        /// Builds step 1 of 25 as a step model plus five widgets, all parented to the step's ID.
        /// The step has only display widgets (title, counter, description and three labelled
        /// images) and no widget with an input data type, because each uses WidgetDataType.None.
        /// </summary>
        private List<BaseModelGuid> CreateStep27_1_25()
        {
            // Models are appended in order: the step first, then the widgets in the order they
            // should appear in the list.
            var baseModelGuids = new List<BaseModelGuid>();
            // The step's own ID literal is reused as parentId by every widget added below, and its
            // parentId is the stage ID from CreateLevelAndStageModel. hasContinueCheck is false
            // and canContinueIfValuesMissing is true, so the step carries no continue check of its
            // own. allowedFailedChecks is int.MaxValue.
            baseModelGuids.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), title: "Level1Etappe2Step1Headline", rawText: "27_Übungsprogramm_Etappe2_1/25", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue, customNextStepId: default));
            // The title widget repeats the step's title string in text1. The leading number in
            // name mirrors the row argument, here 6. Unused text, image, video and popup slots are
            // null, numberValue1 and numberValue2 are double.MinValue, the bools are false and the
            // enum arguments are their None members. Every widget in this class follows that same
            // pattern.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8a83de7d-2082-487b-8334-4bc7373fb2cb"), parentId: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle", text1: "Level1Etappe2Step1Headline", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Shares row 6 with the title widget above. text1 "1/25" pairs this step's position
            // with the stage's totalSteps of 25.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("66775a8e-7bb5-4663-a386-1c7433adb527"), parentId: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None,
                name: "6 StepCounter", text1: "1/25", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // The only widget in row 7, carrying the step's main description string in text1.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3ef0863c-120e-4a7f-8266-12d491c50b62"), parentId: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription", text1: "Level1Etappe2Step1Text", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Three ContentImageWithLabel widgets share row 8. Each pairs one text string in text1
            // with one image file in imageOrIconSource1, and apart from their IDs they differ only
            // by the trailing 1, 2 or 3 in name, text and file. They are added in that order, so
            // the list keeps them as 1, 2, 3 within the row.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("696316c6-767b-47ec-9ef5-5cfc069f8cd4"), parentId: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), row: 8, widgetType: WidgetType.ContentImageWithLabel, widgetDataType: WidgetDataType.None,
                name: "8 ContentImageWithLabel 1", text1: "Level1Etappe2Step1Text2", text2: null, text3: null, text4: null, imageOrIconSource1: "Etappe2_1_25_1.png", imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Second of the three row-8 image widgets, with the same parent step and the file
            // ending in _2.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("eca9e022-383b-48ad-924f-c45766206ac2"), parentId: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), row: 8, widgetType: WidgetType.ContentImageWithLabel, widgetDataType: WidgetDataType.None,
                name: "8 ContentImageWithLabel 2", text1: "Level1Etappe2Step1Text3", text2: null, text3: null, text4: null, imageOrIconSource1: "Etappe2_1_25_2.png", imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Third row-8 image widget. Its text1 and image file follow the numbering of the two
            // before it.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f5a3b7c8-4b07-48a0-a819-51caa03b4863"), parentId: Guid.Parse("508e3769-a06e-4ec7-96e4-6956593534ba"), row: 8, widgetType: WidgetType.ContentImageWithLabel, widgetDataType: WidgetDataType.None,
                name: "8 ContentImageWithLabel 3", text1: "Level1Etappe2Step1Text4", text2: null, text3: null, text4: null, imageOrIconSource1: "Etappe2_1_25_3.png", imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));
            // Returns six models: one step and five widgets, in the order added.
            return baseModelGuids;
        }
        #endregion

        #region Step28_2_25
        /// <summary>
        /// Same shape as step 1 but with only a title, a counter and a description, giving four
        /// models.
        /// </summary>
        private List<BaseModelGuid> CreateStep28_2_25()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            // A new step ID with the same stage parent as step 1. Each of the three widgets below
            // must use this ID as parentId to be attached to this step rather than another.
            baseModelGuids.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("9b625ce9-ad2a-4b8a-8a99-6d8cef1d9732"), parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), title: "Level1Etappe2Step2Headline", rawText: "28_Übungsprogramm_Etappe2_1/25", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue, customNextStepId: default));
            // Title and counter again share row 6, and the title text1 repeats the step's title
            // string.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5158c424-7cb8-4454-ab7f-4a88e518a30f"), parentId: Guid.Parse("9b625ce9-ad2a-4b8a-8a99-6d8cef1d9732"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle", text1: "Level1Etappe2Step2Headline", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));
            // Counter text "2/25" marks the second of the stage's 25 steps.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("94e71f88-6880-452e-8fda-e6762225384a"), parentId: Guid.Parse("9b625ce9-ad2a-4b8a-8a99-6d8cef1d9732"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None,
                name: "6 StepCounter", text1: "2/25", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Row 7 description for this step. Nothing is placed in row 8 here.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("57f880cf-11aa-4044-acde-c4470fe385ac"), parentId: Guid.Parse("9b625ce9-ad2a-4b8a-8a99-6d8cef1d9732"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription", text1: "Level1Etappe2Step2Text", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));
            // Returns four models: the step and three widgets.
            return baseModelGuids;
        }
        #endregion

        #region Step29_3_25

        /// <summary>
        /// Step 3 follows the same pattern and adds a single ContentImage in row 8, giving five
        /// models.
        /// </summary>
        private List<BaseModelGuid> CreateStep29_3_25()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            // Parented to the same stage ID as the earlier steps. Its title string is repeated by
            // the ContentTitle widget below.
            baseModelGuids.Add(_widgetFactory.CreateStepModel(id: Guid.Parse("23bcfd29-c9d6-4923-b650-fd7ff6a63677"), parentId: Guid.Parse("bb4300ab-1b58-40aa-9b6e-b375196d8a37"), title: "Level1Etappe2Step3Headline", rawText: "29_Übungsprogramm_Etappe2_3/25", hasContinueCheck: false, canContinueIfValuesMissing: true, allowedFailedChecks: int.MaxValue, customNextStepId: default));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5285886d-e4b1-408a-ac57-45b87c3c065e"), parentId: Guid.Parse("23bcfd29-c9d6-4923-b650-fd7ff6a63677"), row: 6, widgetType: WidgetType.ContentTitle, widgetDataType: WidgetDataType.None,
                name: "6 ContentTitle", text1: "Level1Etappe2Step3Headline", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));
            // Counter text "3/25", again in row 6 beside the title.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1b817ff3-755c-49a4-b705-e631deb1a3d1"), parentId: Guid.Parse("23bcfd29-c9d6-4923-b650-fd7ff6a63677"), row: 6, widgetType: WidgetType.StepCounter, widgetDataType: WidgetDataType.None,
                name: "6 StepCounter", text1: "3/25", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Row 7 description, holding the step's text string in text1.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4fbe3455-2436-4558-8769-0238672e380c"), parentId: Guid.Parse("23bcfd29-c9d6-4923-b650-fd7ff6a63677"), row: 7, widgetType: WidgetType.ContentDescription, widgetDataType: WidgetDataType.None,
                name: "7 ContentDescription", text1: "Level1Etappe2Step3Text", text2: null, text3: null, text4: null, imageOrIconSource1: null, imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));

            // Unlike ContentImageWithLabel, this ContentImage has text1 null and supplies only the
            // image file in imageOrIconSource1, so no label string goes with it.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e34cdc00-7ede-4129-8296-f79c46e28175"), parentId: Guid.Parse("23bcfd29-c9d6-4923-b650-fd7ff6a63677"), row: 8, widgetType: WidgetType.ContentImage, widgetDataType: WidgetDataType.None,
                name: "8 ContentImage", text1: null, text2: null, text3: null, text4: null, imageOrIconSource1: "Etappe2_3_25.png", imageOrIconSource2: null, videoSource: null,
                numberValue1: double.MinValue, numberValue2: double.MinValue, bool1: false,
                bool2: false, popupTitle: null,
                popupMessage: null, actionType: ActionType.None, attitudesEnum: AttitudesEnum.None, characteristicsEnum: CharacteristicsEnum.None,
                usedHelpEnum: UsedHelpEnum.None, switchPageNavigationOption1: default, switchPageNavigationOption2: default, widgetListType: WidgetListType.None, Iteration: 0));
            // Returns five models: the step and four widgets.
            return baseModelGuids;
        }
        #endregion
    }
}
