/*
 * Builds the flat list of models that describes one stage of level 5: a level model, the stage
 * model tied to it, and then each step model followed by the widget models that belong to it.
 * CreateStageWithChildren is the ILoadableStage entry point. It calls the private builders in a
 * fixed order and concatenates their lists, so the result runs level, stage, step 1 with its
 * widgets, step 2 with its widgets, and so on. The models are linked only by repeated GUID
 * literals: the stage carries the level's ID, each step's parentId is the stage ID, and each
 * widget's parentId is its step's ID. Every model is created through the one WidgetFactory that
 * the instance holds, and the class keeps no other state.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    public partial class Stage8 : ILoadableStage
    {
        /// <summary>
        /// This is the only factory the builders use. It is assigned once in the constructor and,
        /// being readonly, is never replaced after that, so every model in one stage list comes
        /// from the same factory instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;
        
        /// <summary>
        /// The constructor takes no dependencies and creates the factory directly with new, so each
        /// Stage8 has its own WidgetFactory and can be built with no setup.
        /// </summary>
        public Stage8()
        {
            _widgetFactory = new WidgetFactory();
        }
        
        /// <summary>
        /// Returns the whole stage as one flat list. Each builder returns a new list, and AddRange
        /// appends its models in call order. A model's position in the result therefore follows the
        /// order of the calls below, and moving a call moves that step's whole block, its step
        /// model together with its widgets. Steps 10a and 10b are added between step 9 and step 11.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var returnModels = new List<BaseModelGuid>();
            // The level and stage models are appended first, so they come before every step model
            // whose parentId is the stage ID.
            returnModels.AddRange(CreateLevelAndStageModel());
            returnModels.AddRange(CreateStep1());
            returnModels.AddRange(CreateStep2());
            returnModels.AddRange(CreateStep3());
            returnModels.AddRange(CreateStep4());
            returnModels.AddRange(CreateStep5());
            returnModels.AddRange(CreateStep6());
            returnModels.AddRange(CreateStep7());
            returnModels.AddRange(CreateStep8());
            returnModels.AddRange(CreateStep9());
            returnModels.AddRange(CreateStep10a());
            returnModels.AddRange(CreateStep10b());
            returnModels.AddRange(CreateStep11());
            returnModels.AddRange(CreateStep12());
            returnModels.AddRange(CreateStep13());
            returnModels.AddRange(CreateStep14());
            returnModels.AddRange(CreateStep15());
            returnModels.AddRange(CreateStep16());
            returnModels.AddRange(CreateStep17());
            returnModels.AddRange(CreateStep18());
            returnModels.AddRange(CreateStep19());
            returnModels.AddRange(CreateStep20());
            returnModels.AddRange(CreateStep21());
            returnModels.AddRange(CreateStep22());
            returnModels.AddRange(CreateStep23());
            returnModels.AddRange(CreateStep24());
            return returnModels;
        }

        /// <summary>
        /// Builds the level model and the stage model that points to it. The level GUID is written
        /// twice, once as the level's own ID and once as the stage's levelID. If one is changed
        /// without the other, the stage refers to a level ID that no model in the list carries. The
        /// stage GUID is repeated in the same way as the parentId of every step model.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage's totalSteps of 24 is the same number that each step's counter text uses
            // as its denominator, as in "1/24". progressValue starts at 0, and workingTime is
            // passed as 7 with no unit given here.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(
                    levelID: Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")
                ),
                _widgetFactory.CreateStageModel(
                    stageID: Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    levelID: Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"),
                    title: "Level5Etappe8Title",
                    primaryText: "Level5Etappe8Subtitle",
                    secondaryText: "EtappeOptimalWorkingTime",
                    imageSource: "Icon_5_8.png",
                    progressValue: 0,
                    workingTime: 7,
                    totalSteps: 24
                )
            };
        }

        /// <summary>
        /// Step 1 is made of one step model under the stage and four widgets that hang from it. The
        /// content title and the step counter share row 6, the description is on row 7 and the list
        /// is on row 8, and each widget's name begins with its row number. Every widget's parentId
        /// literal must match the step's id literal exactly, or the widget is no longer linked to
        /// this step.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            // The content title's text1 reuses the step's title string. The three widgets that are
            // not lists pass double.MinValue as numberValue1. The list widget passes 0 and calls
            // the longer factory overload, which adds the enum, navigation and list-type
            // arguments. All of those are None or Guid.Empty except for widgetListType
            // MotiveSelection and Iteration 1.
            var returnModels = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("e55e11a4-e1be-441b-8823-d6393f061e8c"),
                    parentId: Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    title: "Level5Etappe8Step1Headline",
                    rawText: "Level_5 Etappe_8_Screen_1",
                    hasContinueCheck: true,
                    canContinueIfValuesMissing: false,
                    allowedFailedChecks: 0
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("3d38958d-4327-4a9e-b310-25ea9601ff15"), 
                    parentId: Guid.Parse("e55e11a4-e1be-441b-8823-d6393f061e8c"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle", 
                    text1: "Level5Etappe8Step1Headline",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("81b4842a-c7bb-4076-bd42-8decbf2213c6"), 
                    parentId: Guid.Parse("e55e11a4-e1be-441b-8823-d6393f061e8c"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter", 
                    text1: "1/24",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("4d48604a-31d7-4d8c-a3ef-9d706a354b40"), 
                    parentId: Guid.Parse("e55e11a4-e1be-441b-8823-d6393f061e8c"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription ", 
                    text1: "Level5Etappe8Step1Text1",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("1fa324ba-2f29-40e4-b599-f439296e1cf6"), 
                    parentId: Guid.Parse("e55e11a4-e1be-441b-8823-d6393f061e8c"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 List", 
                    text1: null,
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: 0,
                    attitudesEnum: AttitudesEnum.None,
                    characteristicsEnum: CharacteristicsEnum.None,
                    usedHelpEnum: UsedHelpEnum.None,
                    switchPageNavigationOption1: Guid.Empty,
                    switchPageNavigationOption2: Guid.Empty,
                    widgetListType: WidgetListType.MotiveSelection,
                    Iteration: 1
                )
            };
            return returnModels;
        }

        /// <summary>
        /// Step 2 repeats step 1's layout with its own step and widget GUIDs, the counter text
        /// "2/24" and its own Step2 text strings. Its list widget is also a MotiveSelection list
        /// with Iteration 1, but it passes numberValue1 1 instead of 0 and is named "8 List
        /// CheckboxTextItem".
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            // Guid.Parse throws a FormatException if any of these literals is edited into an
            // invalid form. Nothing in this class catches that exception, so one bad literal makes
            // CreateStageWithChildren fail as a whole instead of only this step.
            var returnModels = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("079fa6df-666f-4fbd-93a6-b832fd5c2cf5"),
                    parentId: Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    title: "Level5Etappe8Step2Headline",
                    rawText: "Level_5 Etappe_8_Screen_2",
                    hasContinueCheck: true,
                    canContinueIfValuesMissing: false,
                    allowedFailedChecks: 0
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("69330441-71ad-4232-a66e-0234855cb893"), 
                    parentId: Guid.Parse("079fa6df-666f-4fbd-93a6-b832fd5c2cf5"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle", 
                    text1: "Level5Etappe8Step2Headline",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("d8af6c6e-a8be-45b7-901a-21a640efb273"), 
                    parentId: Guid.Parse("079fa6df-666f-4fbd-93a6-b832fd5c2cf5"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter", 
                    text1: "2/24",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("698faf3f-52dd-4335-bfca-4f8ee217a5f9"), 
                    parentId: Guid.Parse("079fa6df-666f-4fbd-93a6-b832fd5c2cf5"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription", 
                    text1: "Level5Etappe8Step2Text1",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("98d040f3-e0b1-4db7-a3b3-22e31a974680"), 
                    parentId: Guid.Parse("079fa6df-666f-4fbd-93a6-b832fd5c2cf5"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 List CheckboxTextItem", 
                    text1: null,
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: 1,
                    attitudesEnum: AttitudesEnum.None,
                    characteristicsEnum: CharacteristicsEnum.None,
                    usedHelpEnum: UsedHelpEnum.None,
                    switchPageNavigationOption1: Guid.Empty,
                    switchPageNavigationOption2: Guid.Empty,
                    widgetListType: WidgetListType.MotiveSelection,
                    Iteration: 1
                )
            };
            return returnModels;
        }

        /// <summary>
        /// Step 3 follows the same four-widget layout, with the counter text "3/24" and its own
        /// GUIDs and Step3 strings. Across steps 1, 2 and 3 the MotiveSelection list passes
        /// numberValue1 as 0, 1 and 2 while Iteration stays 1. Apart from IDs, names and text
        /// strings, that number is the only setting that tells these three lists apart.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            // Each of the three step models here sets hasContinueCheck true,
            // canContinueIfValuesMissing false and allowedFailedChecks 0. A new step that copies
            // this block keeps those settings unless they are changed explicitly.
            var returnModels = new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    id: Guid.Parse("b7c91e5a-c3e9-4e54-83a5-23c2c97ed656"),
                    parentId: Guid.Parse("714314b2-ff19-47ff-801e-57d5deec5641"),
                    title: "Level5Etappe8Step3Headline",
                    rawText: "Level_5 Etappe_8_Screen_3",
                    hasContinueCheck: true,
                    canContinueIfValuesMissing: false,
                    allowedFailedChecks: 0
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("3c9d8506-e1cf-4aee-b8ea-696d530479e3"), 
                    parentId: Guid.Parse("b7c91e5a-c3e9-4e54-83a5-23c2c97ed656"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle", 
                    text1: "Level5Etappe8Step3Headline",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("57773203-f879-4088-a9a8-41996fa06b94"), 
                    parentId: Guid.Parse("b7c91e5a-c3e9-4e54-83a5-23c2c97ed656"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter", 
                    text1: "3/24",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("9292ff5e-8977-4e3c-b696-13e0840329e6"), 
                    parentId: Guid.Parse("b7c91e5a-c3e9-4e54-83a5-23c2c97ed656"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription", 
                    text1: "Level5Etappe8Step3Text1",
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: double.MinValue
                ),
                _widgetFactory.CreateWidgetModel(
                    id: Guid.Parse("327e23a1-ca93-478b-bdd8-27c176a31c7e"), 
                    parentId: Guid.Parse("b7c91e5a-c3e9-4e54-83a5-23c2c97ed656"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 List CheckboxTextItem", 
                    text1: null,
                    text2: null,
                    text3: null,
                    text4: null,
                    text5: null,
                    imageOrIconSource1: null,
                    imageOrIconSource2: null,
                    videoSource: null,
                    audioSource: null,
                    numberValue1: 2,
                    attitudesEnum: AttitudesEnum.None,
                    characteristicsEnum: CharacteristicsEnum.None,
                    usedHelpEnum: UsedHelpEnum.None,
                    switchPageNavigationOption1: Guid.Empty,
                    switchPageNavigationOption2: Guid.Empty,
                    widgetListType: WidgetListType.MotiveSelection,
                    Iteration: 1
                )
            };
            return returnModels;
        }
    }
}
