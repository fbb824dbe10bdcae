/*
 * Builds, entirely from literals, the flat list of content models for stage 5 of level 1: one
 * level model, one stage model, and seventeen step models, each followed by the widget models
 * shown on that step. CreateStageWithChildren is the only public entry point. It concatenates, in
 * a fixed order, the lists returned by private builder methods: one builder for the level and
 * stage, and one per step. Every model comes from the single WidgetFactory held in a field. Each
 * parent link is a Guid literal that repeats the parent's own id, so the list describes a tree of
 * level, stage, step and widget through ids alone. The class reads no input, and its only field is
 * that factory.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level1
{
    /// <summary>
    /// The content of this stage is hard-coded. Guids, text keys, image file names, row positions,
    /// widget kinds, data kinds and actions are all literals. Changing what the stage shows
    /// therefore means editing the matching builder method below while keeping every id and
    /// parentId pair consistent. Each widget name begins with its row number; for example, "13
    /// CheckboxTextItem 6" sits on row 13. Name and row are separate arguments, so moving a widget
    /// means changing both.
    /// </summary>
    public class Stage5 : ILoadableStage
    {
        /// <summary>
        /// The one factory through which every level, stage, step and widget model in this class is
        /// created. It is readonly, so it is assigned once in the constructor and then used by all
        /// builder methods on every call to CreateStageWithChildren on this instance.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Parameterless, so the class can be created with new Stage5(). Each instance builds its
        /// own factory rather than receiving one from outside.
        /// </summary>
        public Stage5()
        {
            // Assigned here because every builder dereferences _widgetFactory directly, with no
            // null check. The field must be set before any of them runs.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns a newly built list on each call. The level and stage models come first; then,
        /// for each of the 17 steps, the step model followed by that step's widgets. Because every
        /// id is parsed from a fixed string, repeated calls produce models with the same Guids each
        /// time. A malformed literal would make Guid.Parse throw FormatException at run time on the
        /// first call, not at compile time.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // Collects the pieces. AddRange appends each builder's list at the end, so the final
            // order is exactly the order of the statements below.
            var pStage = new List<BaseModelGuid>();

            // Level and stage go first, so that reading the list front to back, the stage id is
            // already present before any step names it as parentId. The same holds one level down:
            // inside every builder, the step model precedes the widgets that name it as parent.
            // Running total after this call: 2 models.
            pStage.AddRange(CreateLevelAndStageModel());

            // Steps are appended in display order, 1/17 through 17/17. The position is the pair of
            // numbers at the end of each method name and matches the StepCounter text inside it.
            // Step 1 adds 1 step and 4 widgets, so the total reaches 7.
            pStage.AddRange(CreateStep99_1_17());
            // Step 2 adds 1 step and 6 widgets, giving a total of 14.
            pStage.AddRange(CreateStep100_2_17());
            // Step 3 adds 1 step and 5 widgets, giving a total of 20.
            pStage.AddRange(CreateStep101_3_17());
            // Step 4 is the largest builder: 1 step and 14 widgets, giving a total of 35.
            pStage.AddRange(CreateStep102_4_17());
            // Step 5 adds 1 step and 4 widgets, giving a total of 40. It is the first step whose
            // continue check is switched on.
            pStage.AddRange(CreateStep103_5_17());
            // Step 6 adds 1 step and 6 widgets, giving a total of 47.
            pStage.AddRange(CreateStep104_6_17());
            // Step 7 adds 1 step and 6 widgets, giving a total of 54.
            pStage.AddRange(CreateStep105_7_17());
            // The first number in the method names jumps from 105 to 113 here, while the position
            // moves only from 7 to 8. That first number always equals the prefix of the step's
            // rawText, not its position, so order must not be derived from it. This step adds 1
            // step and 3 widgets, giving a total of 58.
            pStage.AddRange(CreateStep113_8_17());
            // Step 9 adds 1 step and 3 widgets, giving a total of 62.
            pStage.AddRange(CreateStep114_9_17());
            // Step 10 adds 1 step and 4 widgets, giving a total of 67.
            pStage.AddRange(CreateStep115_10_17());
            // Step 11 adds 1 step and 3 widgets, giving a total of 71.
            pStage.AddRange(CreateStep116_11_17());
            // Step 12 adds 1 step and 4 widgets, giving a total of 76.
            pStage.AddRange(CreateStep117_12_17());
            // Another jump in the first number, from 117 to 123, while the position goes from 12
            // to 13. Only these AddRange calls define the order. This step adds 1 step and 5
            // widgets, giving a total of 82.
            pStage.AddRange(CreateStep123_13_17());
            // Step 14 adds 1 step and 9 widgets, giving a total of 92.
            pStage.AddRange(CreateStep124_14_17());
            // Step 15 adds 1 step and 4 widgets, giving a total of 97.
            pStage.AddRange(CreateStep125_15_17());
            // Step 16 adds 1 step and 3 widgets, giving a total of 101.
            pStage.AddRange(CreateStep126_16_17());
            // Step 17 adds 1 step and 7 widgets, giving a total of 109.
            pStage.AddRange(CreateStep127_17_17());

            // With the literals as they stand, the list holds 109 models: 1 level, 1 stage, 17
            // steps and 90 widgets. Adding a widget to any builder raises this count by one
            // without any other change here.
            return pStage;
        }

        #region Widgets
        /// <summary>
        /// Builds the two top nodes of the tree. The level model receives only its Guid. The stage
        /// model receives that same Guid again as levelID, and this repetition is the only link
        /// between them, so both literals must change together. The stage Guid given to
        /// CreateStageModel is the value that all 17 step builders pass as parentId.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // progressValue starts at 0f. totalSteps is 17, matching the seventeen step builders
            // called from CreateStageWithChildren and the "/17" denominator in every StepCounter
            // text and rawText. Adding or removing a step therefore means updating totalSteps,
            // every counter text and the call list together. title and primaryText are keys of the
            // same Level1Etappe5 pattern used by the steps, and imageSource names the stage icon
            // file.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateLevelModel(
                    Guid.Parse("1b6e8846-188a-482a-977c-110e15788991")),

                _widgetFactory.CreateStageModel(
                    Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // StageId 
                    levelID: Guid.Parse("1b6e8846-188a-482a-977c-110e15788991"), // Level1
                    title: "Level1Etappe5Title",
                    primaryText: "Level1Etappe5Subtitle",
                    secondaryText: "EtappeOptimalWorkingTime",
                    imageSource: "Etappe5_Icon.png", // Stage Icon
                    progressValue: 0f,
                    workingTime: 3, // Stage 5
                    totalSteps: 17)
            };
        }

        // 1/17
        private List<BaseModelGuid> CreateStep99_1_17()
        {
            // Step 1/17 shows the header used by every step: a ContentTitle whose text1 repeats
            // the step's title key, and a StepCounter with the text "1/17", both on row 6,
            // followed by a ContentDescription on row 7. This step then adds a ContentImage on row
            // 8 whose picture is named through imageOrIconSource1. The StepID Guid is repeated as
            // parentId in each widget. Setting hasContinueCheck false and
            // canContinueIfValuesMissing true is the combination used by 14 of the 17 steps; only
            // steps 5, 7 and 12 reverse it.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("481ea487-7f52-4ff0-b2ab-0019fca98175"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step1Headline",
                    rawText: "99_Übungsprogramm_Etappe5_1/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3f67c912-5f7a-4272-a651-c64583819ec2"), // Widget im Step
                    parentId: Guid.Parse("481ea487-7f52-4ff0-b2ab-0019fca98175"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step1Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8ac971f1-9fdf-43e2-84b1-99ac9646d584"),
                    parentId: Guid.Parse("481ea487-7f52-4ff0-b2ab-0019fca98175"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "1/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8587f1dd-4fbb-4e0c-b81d-c98a3b130e07"),
                    parentId: Guid.Parse("481ea487-7f52-4ff0-b2ab-0019fca98175"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step1Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("9bab45c6-4d0c-4c7c-a65f-c46036b55f53"),
                    parentId: Guid.Parse("481ea487-7f52-4ff0-b2ab-0019fca98175"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "a99_Zielerreichen.png"),


            };
        }

        // 2/17
        private List<BaseModelGuid> CreateStep100_2_17()
        {
            // Step 2/17 places two List widgets separated by a second ContentDescription on row
            // 10. The rows run 6, 6, 7, 8, 10, 11, leaving row 9 without a widget. The first list
            // uses WidgetListType.MyStrengthsViewer with bool1 set to true, the same pairing used
            // again in step 3. The second uses MyWeaknesses and leaves bool1 unset. Every widget
            // here has WidgetDataType.None, so the two lists differ only in widgetListType, bool1,
            // Guid, row and name. The description keys carry Text1 and Text2 suffixes because this
            // step has two of them.
            return new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(
                    Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step2Headline",
                    rawText: "100_Übungsprogramm_Etappe5_2/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ba84da38-b5c6-4629-87cc-5cfba682174f"), // Widget im Step
                    parentId: Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step2Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("aa75646a-b25d-4bae-ad3e-038c1d2f7627"),
                    parentId: Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "2/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ddbddbdd-e717-4fa5-b7c2-aad718ef1a15"),
                    parentId: Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step2Text1"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c233e980-259b-4665-a646-ef20817faa6b"),
                    parentId: Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 List",
                    bool1: true,
                    widgetListType: WidgetListType.MyStrengthsViewer),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fab33ed0-6ed9-4a1c-8853-136fcc414216"),
                    parentId: Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"),
                    row: 10,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "10 ContentDescription",
                    text1: "Level1Etappe5Step2Text2"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("74317dc3-e610-49dd-97a3-81daba5f5404"),
                    parentId: Guid.Parse("2cb363eb-4369-442d-97f7-c060dead847c"),
                    row: 11,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "11 List",
                    widgetListType: WidgetListType.MyWeaknesses),
            };
        }

        // 3/17
        private List<BaseModelGuid> CreateStep101_3_17()
        {
            // Step 3/17 repeats the layout of step 2 up to its second description. It has the same
            // MyStrengthsViewer list with bool1 true on row 8 and a ContentDescription on row 10,
            // again leaving row 9 empty. It has no weaknesses list, so it ends after five widgets.
            // Its keys use the Text1 and Text2 suffixes, as in step 2.
            return new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(
                    Guid.Parse("3752d049-36f0-41a5-b2c7-c367cba531f6"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step3Headline",
                    rawText: "101_Übungsprogramm_Etappe5_3/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c4da71a6-3d3b-4ef5-82aa-6dd6dff587a0"), // Widget im Step
                    parentId: Guid.Parse("3752d049-36f0-41a5-b2c7-c367cba531f6"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step3Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e6f3be03-f85e-4639-83bc-b504b8f74e5d"),
                    parentId: Guid.Parse("3752d049-36f0-41a5-b2c7-c367cba531f6"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "3/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ad2c7aa3-dc7a-4cb4-8578-be93e0ea9d7e"),
                    parentId: Guid.Parse("3752d049-36f0-41a5-b2c7-c367cba531f6"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step3Text1"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("67e2f355-3177-4657-841f-71f1b1af5a98"),
                    parentId: Guid.Parse("3752d049-36f0-41a5-b2c7-c367cba531f6"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 List",
                    bool1: true,
                    widgetListType: WidgetListType.MyStrengthsViewer),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("2f78440a-1c36-45ab-8c40-a86904baaac8"),
                    parentId: Guid.Parse("3752d049-36f0-41a5-b2c7-c367cba531f6"),
                    row: 10,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "10 ContentDescription",
                    text1: "Level1Etappe5Step3Text2"),
            };
        }

        // 4/17
        private List<BaseModelGuid> CreateStep102_4_17()
        {
            // Step 4/17 holds ten CheckboxTextItem widgets on rows 8 to 17. Each has
            // WidgetDataType.AddStrength and ActionType.SwitchCheckbox, and they differ only in
            // Guid, row, name and the numbered text key Checkbox1 to Checkbox10. The item number
            // in each name is the row minus 7; for example, row 12 holds "CheckboxTextItem 5" with
            // key Checkbox5. After them, on row 18, comes a widget of type List with
            // WidgetListType.MyStrengthsSetter, whose text1 is a placeholder key. Adding an
            // eleventh checkbox means shifting that last widget's row and name as well.
            return new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(
                    Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step4Headline",
                    rawText: "102_Übungsprogramm_Etappe5_4/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1eee5043-dee0-42bf-a7c9-33ff15a79ecd"), // Widget im Step
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step4Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("36dd4e6f-15c3-42e8-a540-ae06c316c903"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "4/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("20b94407-85b9-4e00-9915-6f4b46b5bb7b"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step4Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ce8ac3a8-a93f-4c88-a6c7-3eb6c3a58eb6"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 8,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "8 CheckboxTextItem 1",
                    text1: "Level1Etappe5Step4TextCheckbox1",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7fbe6381-7f83-4906-afc7-055d8d746251"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 9,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "9 CheckboxTextItem 2",
                    text1: "Level1Etappe5Step4TextCheckbox2",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("1a9d8ed2-36fe-4436-b850-cfb38c84a2eb"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 10,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "10 CheckboxTextItem 3",
                    text1: "Level1Etappe5Step4TextCheckbox3",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("6f99cc79-a204-4510-8f96-5ebb43effbd7"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 11,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "11 CheckboxTextItem 4",
                    text1: "Level1Etappe5Step4TextCheckbox4",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d7880809-12b7-48ed-8f99-26dc26999128"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 12,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "12 CheckboxTextItem 5",
                    text1: "Level1Etappe5Step4TextCheckbox5",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("eacef30d-7b47-4f3b-a7b1-38b39df15f08"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 13,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "13 CheckboxTextItem 6",
                    text1: "Level1Etappe5Step4TextCheckbox6",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a4de20bf-5202-4027-90ed-f165fc2dd9b2"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 14,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "14 CheckboxTextItem 7",
                    text1: "Level1Etappe5Step4TextCheckbox7",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("07d50d11-c065-4bbf-a299-9d788026e84c"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 15,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "15 CheckboxTextItem 8",
                    text1: "Level1Etappe5Step4TextCheckbox8",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("bc686e47-b837-4b43-8c6a-8c8a1f402bea"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 16,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "16 CheckboxTextItem 9",
                    text1: "Level1Etappe5Step4TextCheckbox9",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("138db667-8620-4beb-8e72-59b28ae0387d"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 17,
                    widgetType: WidgetType.CheckboxTextItem,
                    widgetDataType: WidgetDataType.AddStrength,
                    name: "17 CheckboxTextItem 10",
                    text1: "Level1Etappe5Step4TextCheckbox10",
                    actionType: ActionType.SwitchCheckbox),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("06ed68d0-1a93-45cc-8700-49b929c21645"),
                    parentId: Guid.Parse("fe5c0661-6a62-4606-9c41-5678cd871f79"),
                    row: 18,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "18 TextEntry",
                    text1: "Level1Etappe5Step4TextPlaceholder",
                    widgetListType: WidgetListType.MyStrengthsSetter)
            };
        }

        // 5/17
        private List<BaseModelGuid> CreateStep103_5_17()
        {
            // Step 5/17 is the first step with hasContinueCheck true and
            // canContinueIfValuesMissing false. Like steps 7 and 12, it passes an extra positional
            // 0 after those named arguments. C# accepts a positional argument after named ones
            // only while those named arguments stay in their declared parameter positions, so
            // reordering them breaks compilation. The body below the header is a single List of
            // kind MyTop3StrengthsSetter on row 8.
            return new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(
                    Guid.Parse("27c22bab-c935-4c0e-9564-877fef93de11"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step5Headline",
                    rawText: "103_Übungsprogramm_Etappe5_5/17",
                    hasContinueCheck: true,
                    canContinueIfValuesMissing: false,
                    0), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ff291891-0b36-4dd0-9666-f797785d9b43"), // Widget im Step
                    parentId: Guid.Parse("27c22bab-c935-4c0e-9564-877fef93de11"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step5Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("74f93205-0d14-43c8-a039-bbc1d29c3459"),
                    parentId: Guid.Parse("27c22bab-c935-4c0e-9564-877fef93de11"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "5/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e75d9e55-eef1-40cd-addb-b4f00fd265ea"),
                    parentId: Guid.Parse("27c22bab-c935-4c0e-9564-877fef93de11"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step5Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3d567f89-8e2c-40a6-a9e2-fda392245295"),
                    parentId: Guid.Parse("27c22bab-c935-4c0e-9564-877fef93de11"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 List 1",
                    widgetListType: WidgetListType.MyTop3StrengthsSetter)
            };
        }

        // 6/17
        private List<BaseModelGuid> CreateStep104_6_17()
        {
            // Step 6/17 shows three TextItemBordered widgets on rows 8, 9 and 10, all with
            // WidgetDataType.GetTop3Strength. Apart from Guid, row and name, the only field that
            // differs between them is numberValue1, set to 1, 2 and 3 in row order, matching the
            // number at the end of each name. None of them is given text1 or an actionType.
            return new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(
                    Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step6Headline",
                    rawText: "104_Übungsprogramm_Etappe5_6/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c82af159-1460-456e-814e-09e637a21c49"), // Widget im Step
                    parentId: Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step6Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c95fd052-a1bb-4a73-8a9f-8eae1f2f9143"),
                    parentId: Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "6/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("09b666af-dc0a-40ef-ae9e-3403e362b873"),
                    parentId: Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step6Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a7efb3dd-4cad-4014-8fe4-3625c6d4cbbc"),
                    parentId: Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"),
                    row: 8,
                    widgetType: WidgetType.TextItemBordered,
                    widgetDataType: WidgetDataType.GetTop3Strength,
                    name: "8 TextItemBordered 1",
                    numberValue1: 1),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f9406703-a145-47a4-9225-0a33c816dedd"),
                    parentId: Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"),
                    row: 9,
                    widgetType: WidgetType.TextItemBordered,
                    widgetDataType: WidgetDataType.GetTop3Strength,
                    name: "9 TextItemBordered 2",
                    numberValue1: 2),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8db01692-2882-41a2-a950-c45e73028c7c"),
                    parentId: Guid.Parse("a560f68a-72ab-4a88-9dbb-21249d9ac5d4"),
                    row: 10,
                    widgetType: WidgetType.TextItemBordered,
                    widgetDataType: WidgetDataType.GetTop3Strength,
                    name: "10 TextItemBordered 3",
                    numberValue1: 3)
            };
        }

        // 7/17
        private List<BaseModelGuid> CreateStep105_7_17()
        {
            // Step 7/17 repeats step 6's three GetTop3Strength items, with numberValue1 1 to 3 on
            // rows 8 to 10. Here they are TextItemBorderedCheckmark widgets, and each carries
            // ActionType.ShowStrengthsBodyScheme. The step itself has the continue check switched
            // on, with the same trailing 0 as step 5, so the positional-argument rule described
            // there applies here too.
            return new List<BaseModelGuid>()
            {
                    _widgetFactory.CreateStepModel(
                    Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step7Headline",
                    rawText: "105_Übungsprogramm_Etappe5_7/17",
                    hasContinueCheck: true,
                    canContinueIfValuesMissing: false,
                    0), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b4577f5a-0854-46aa-b782-ebea0180898f"), // Widget im Step
                    parentId: Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step7Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("0a26994e-ea70-462b-9275-f375693a3b2b"),
                    parentId: Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "7/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("96f11314-8320-49c3-978c-a365ac2ff66d"),
                    parentId: Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step7Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("0a75d112-6c35-484f-8b5c-567c02dd89a4"),
                    parentId: Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"),
                    row: 8,
                    widgetType: WidgetType.TextItemBorderedCheckmark,
                    widgetDataType: WidgetDataType.GetTop3Strength,
                    name: "8 TextItemBorderedCheckmark 1",
                    numberValue1: 1,
                    actionType: ActionType.ShowStrengthsBodyScheme),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a6a31c81-de70-4152-a4f7-fb7126c1cc64"),
                    parentId: Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"),
                    row: 9,
                    widgetType: WidgetType.TextItemBorderedCheckmark,
                    widgetDataType: WidgetDataType.GetTop3Strength,
                    name: "9 TextItemBorderedCheckmark 2",
                    numberValue1: 2,
                    actionType: ActionType.ShowStrengthsBodyScheme),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("bb6bb0d2-a6fa-45c2-9a51-9ebfa034ae02"),
                    parentId: Guid.Parse("22881d1d-94b3-4c6a-8e9b-5fcfcbe96994"),
                    row: 10,
                    widgetType: WidgetType.TextItemBorderedCheckmark,
                    widgetDataType: WidgetDataType.GetTop3Strength,
                    name: "10 TextItemBorderedCheckmark 3",
                    numberValue1: 3,
                    actionType: ActionType.ShowStrengthsBodyScheme)
            };
        }

        // 8/17
        private List<BaseModelGuid> CreateStep113_8_17()
        {
            // Step 8/17 has only the header and one description, three widgets in all. Steps 9, 11
            // and 16 have exactly the same shape, differing only in Guids, keys and counter text.
            return new List<BaseModelGuid>()
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("2f896020-4cf3-4cbc-9205-f5fb4b66e72c"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step8Headline",
                    rawText: "113_Übungsprogramm_Etappe5_8/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("25e497d1-b6ba-4a79-a48a-6e34515c6583"), // Widget im Step
                    parentId: Guid.Parse("2f896020-4cf3-4cbc-9205-f5fb4b66e72c"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step8Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fc42f1c5-4639-41df-a04a-8355c8ed7c15"),
                    parentId: Guid.Parse("2f896020-4cf3-4cbc-9205-f5fb4b66e72c"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "8/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("05e48239-d3dd-4cac-aa9c-eed68f1e1268"),
                    parentId: Guid.Parse("2f896020-4cf3-4cbc-9205-f5fb4b66e72c"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step8Text")
            };
        }

        // 9/17
        private List<BaseModelGuid> CreateStep114_9_17()
        {
            // Step 9/17 is text only: title and counter on row 6, and the description key
            // Level1Etappe5Step9Text on row 7. From this builder on, the list is written without
            // "()"; with a collection initializer that is the same parameterless constructor call.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("50e22e09-9b9c-4324-9a34-2a1217aa9b45"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step9Headline",
                    rawText: "114_Übungsprogramm_Etappe5_9/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("bdd4f5ab-be05-4977-ac98-5278e120761c"), // Widget im Step
                    parentId: Guid.Parse("50e22e09-9b9c-4324-9a34-2a1217aa9b45"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step9Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3f09337d-01c8-4a6b-9dd7-269f24a44324"),
                    parentId: Guid.Parse("50e22e09-9b9c-4324-9a34-2a1217aa9b45"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "9/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3917d7b2-f09c-42b1-b254-675876890b47"),
                    parentId: Guid.Parse("50e22e09-9b9c-4324-9a34-2a1217aa9b45"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step9Text")
            };
        }

        // 10/17
        private List<BaseModelGuid> CreateStep115_10_17()
        {
            // Step 10/17 adds a ContentImage on row 8 with a fixed file name in
            // imageOrIconSource1. Steps 1 and 15 use the same pattern, while step 13's image sets
            // a data type instead of a file.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("2e55a10c-a9b4-4a1d-95d9-0429445a3268"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step10Headline",
                    rawText: "115_Übungsprogramm_Etappe5_10/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7c5fe783-e25e-4183-a46f-8dc82ef5113f"), // Widget im Step
                    parentId: Guid.Parse("2e55a10c-a9b4-4a1d-95d9-0429445a3268"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step10Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ce44be7d-db41-4226-a3fd-f03ec7b42556"),
                    parentId: Guid.Parse("2e55a10c-a9b4-4a1d-95d9-0429445a3268"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "10/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("ea833b40-9577-4c74-ba67-a59c60af3f2c"),
                    parentId: Guid.Parse("2e55a10c-a9b4-4a1d-95d9-0429445a3268"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step10Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f6867c82-8acb-4734-8d98-6e08f09cc341"),
                    parentId: Guid.Parse("2e55a10c-a9b4-4a1d-95d9-0429445a3268"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "Etappe5_Erfolge.png")
            };
        }

        // 11/17
        private List<BaseModelGuid> CreateStep116_11_17()
        {
            // Step 11/17 carries the header and one description keyed Level1Etappe5Step11Text.
            // Like steps 8, 9 and 16, it has no widget below row 7.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("72cd2fff-d736-44f2-90b3-9712ec65afe7"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step11Headline",
                    rawText: "116_Übungsprogramm_Etappe5_11/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("25997739-7319-439a-aa98-51e123a82ca0"), // Widget im Step
                    parentId: Guid.Parse("72cd2fff-d736-44f2-90b3-9712ec65afe7"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step11Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3a12104d-bef4-4ebb-8f68-34341c093b40"),
                    parentId: Guid.Parse("72cd2fff-d736-44f2-90b3-9712ec65afe7"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "11/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d505c521-0bb2-4461-846a-b5108316e7ac"),
                    parentId: Guid.Parse("72cd2fff-d736-44f2-90b3-9712ec65afe7"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step11Text"),
            };
        }

        // 12/17
        private List<BaseModelGuid> CreateStep117_12_17()
        {
            // Step 12/17 turns the continue check on again, with the trailing positional 0. It is
            // the third and last step in this class to do so. Below the header it places one
            // widget of type List with WidgetListType.HelpfulPictures on row 8.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("2d446ae0-7c52-463a-8a40-79131dc237e6"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step12Headline",
                    rawText: "117_Übungsprogramm_Etappe5_12/17",
                    hasContinueCheck: true,
                    canContinueIfValuesMissing: false,
                    0), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("75d91082-563a-4f7c-ad23-1529e92322cd"), // Widget im Step
                    parentId: Guid.Parse("2d446ae0-7c52-463a-8a40-79131dc237e6"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step12Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("83b9f5c6-da0f-4b79-abe2-d8f83ed0609c"),
                    parentId: Guid.Parse("2d446ae0-7c52-463a-8a40-79131dc237e6"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "12/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("57f8f55b-2c17-4132-b0bd-ad4c478d32dd"),
                    parentId: Guid.Parse("2d446ae0-7c52-463a-8a40-79131dc237e6"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step12Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("806ba19d-98ea-44ad-b1a0-160b597399af"),
                    parentId: Guid.Parse("2d446ae0-7c52-463a-8a40-79131dc237e6"),
                    row: 8,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "8 EditImage",
                    widgetListType: WidgetListType.HelpfulPictures),
            };
        }

        // 13/17
        private List<BaseModelGuid> CreateStep123_13_17()
        {
            // Step 13/17 has a ContentImage on row 8 that names no image file and uses
            // WidgetDataType.ChosenSuccessImage instead. A List of kind
            // HelpfulPicturesWithStrength follows on row 10; it is the only List in this class
            // given both text1 and text2, a headline key and a placeholder key. Row 9 is left
            // free, as in steps 2 and 3.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("5704ee32-8230-4a39-95bc-eb596b194a98"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step13Headline",
                    rawText: "123_Übungsprogramm_Etappe5_13/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3c49dcc7-0576-464f-b6ea-8373fb232e11"), // Widget im Step
                    parentId: Guid.Parse("5704ee32-8230-4a39-95bc-eb596b194a98"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step13Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a8e62775-7de3-4f1f-8279-1937fcdbbc24"),
                    parentId: Guid.Parse("5704ee32-8230-4a39-95bc-eb596b194a98"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "13/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("29efb5b9-da96-4c78-a0f8-bc1729f399d8"),
                    parentId: Guid.Parse("5704ee32-8230-4a39-95bc-eb596b194a98"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step13Text1"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("0bff72f5-cd95-48f5-b98d-ab555a9f216f"),
                    parentId: Guid.Parse("5704ee32-8230-4a39-95bc-eb596b194a98"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.ChosenSuccessImage,
                    name: "8 ContentImage"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a30175b4-291d-4a0b-b358-f05ba9344a4e"),
                    parentId: Guid.Parse("5704ee32-8230-4a39-95bc-eb596b194a98"),
                    row: 10,
                    widgetType: WidgetType.List,
                    widgetDataType: WidgetDataType.None,
                    name: "10 List",
                    text1: "Level1Etappe5Step13TextEntryHeadline",
                    text2: "Level1Etappe5Step13TextEntryPlaceholder",
                    widgetListType: WidgetListType.HelpfulPicturesWithStrength),
            };
        }

        // 14/17
        private List<BaseModelGuid> CreateStep124_14_17()
        {
            // Step 14/17 lists five LargeIconTextItem widgets on rows 8 to 12, each pairing a text
            // key with an icon file, for example MyHelpMyImages with Bilder.png. Unlike most keys
            // in this class, these five do not start with Level1Etappe5. A closing
            // ContentDescription on row 13 uses the Text2 key, and the description on row 7 uses
            // Text1.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step14Headline",
                    rawText: "124_Übungsprogramm_Etappe5_14/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("e1e585b4-7e18-4ec1-aba9-b54308802249"), // Widget im Step
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step14Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("b3a7e68f-fa95-4845-9373-d861511b893e"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "14/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("08892799-633b-4c0b-9603-31548fe35d95"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step14Text1"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f7eb3e50-faf8-46d1-b117-64ce9f55b744"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 8,
                    widgetType: WidgetType.LargeIconTextItem,
                    widgetDataType: WidgetDataType.None,
                    name: "8 LargeIconTextItem 1",
                    text1: "MyHelpMyImages",
                    imageOrIconSource1: "Bilder.png"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("c953b072-8f87-4571-80f8-da8a595d1452"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 9,
                    widgetType: WidgetType.LargeIconTextItem,
                    widgetDataType: WidgetDataType.None,
                    name: "9 LargeIconTextItem 2",
                    text1: "MyGoalsDetailsPopupAttitudesTitle",
                    imageOrIconSource1: "Haltungen.png"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("df665163-87ba-4262-8acb-77d79248185b"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 10,
                    widgetType: WidgetType.LargeIconTextItem,
                    widgetDataType: WidgetDataType.None,
                    name: "10 LargeIconTextItem 3",
                    text1: "MyHelpMyWishes",
                    imageOrIconSource1: "Wuensche.png"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("3f9a750e-0403-4e55-b261-0e8114f35b2a"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 11,
                    widgetType: WidgetType.LargeIconTextItem,
                    widgetDataType: WidgetDataType.None,
                    name: "11 LargeIconTextItem 4",
                    text1: "MyHelpMyStrengths",
                    imageOrIconSource1: "Staerken.png"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("8aa52714-3ff1-4ffd-9110-b9f6f8ce0f5a"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 12,
                    widgetType: WidgetType.LargeIconTextItem,
                    widgetDataType: WidgetDataType.None,
                    name: "12 LargeIconTextItem 5",
                    text1: "MyHelpMySuccessesTitel",
                    imageOrIconSource1: "Erfolge.png"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("4c533e31-ec7f-40d9-b81c-bd23c3971b29"),
                    parentId: Guid.Parse("eded6a4c-d4a7-4e7a-90e3-7d6b9626174b"),
                    row: 13,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "13 ContentDescription",
                    text1: "Level1Etappe5Step14Text2"),
            };
        }

        // 15/17
        private List<BaseModelGuid> CreateStep125_15_17()
        {
            // Step 15/17 has the header, one description, and one ContentImage on row 8 whose file
            // is named directly in imageOrIconSource1.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("86d1246b-7535-46db-98f1-497c1147313e"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step15Headline",
                    rawText: "125_Übungsprogramm_Etappe5_15/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("5cd98fbd-006b-441e-aa99-9bdac97aa044"), // Widget im Step
                    parentId: Guid.Parse("86d1246b-7535-46db-98f1-497c1147313e"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step15Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("a6682ab3-cb76-4dae-b7f2-8bbb43238716"),
                    parentId: Guid.Parse("86d1246b-7535-46db-98f1-497c1147313e"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "15/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f67427e5-6aa9-4fba-b94f-fd97367ed530"),
                    parentId: Guid.Parse("86d1246b-7535-46db-98f1-497c1147313e"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step15Text"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("976f6542-3a98-4b68-b327-ac003d1f2bd9"),
                    parentId: Guid.Parse("86d1246b-7535-46db-98f1-497c1147313e"),
                    row: 8,
                    widgetType: WidgetType.ContentImage,
                    widgetDataType: WidgetDataType.None,
                    name: "8 ContentImage",
                    imageOrIconSource1: "Rucksack.png"),
            };
        }

        // 16/17
        private List<BaseModelGuid> CreateStep126_16_17()
        {
            // Step 16/17 is the last of the four text-only steps: the header plus a single
            // description on row 7.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("d1296bd2-077d-417b-9a8c-fd494045bd32"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step16Headline",
                    rawText: "126_Übungsprogramm_Etappe5_16/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("7351c0d8-5d78-4c3b-bafd-53d0575ef7be"), // Widget im Step
                    parentId: Guid.Parse("d1296bd2-077d-417b-9a8c-fd494045bd32"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step16Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d5c6a513-2ce9-49c3-af85-e3bd1218c668"),
                    parentId: Guid.Parse("d1296bd2-077d-417b-9a8c-fd494045bd32"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "16/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("fc13d390-9626-40a5-a41b-183f62a78f24"),
                    parentId: Guid.Parse("d1296bd2-077d-417b-9a8c-fd494045bd32"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step16Text"),
            };
        }

        // 17/17
        private List<BaseModelGuid> CreateStep127_17_17()
        {
            // Step 17/17 closes the stage with feedback widgets. Two TextItemRating items sit on
            // rows 8 and 9 with ActionType.SetRating, told apart by
            // WidgetDataType.FeedbackStarRating1 and FeedbackStarRating2 and by their own text
            // keys. A description follows on row 10. On row 11 is a widget with
            // WidgetType.TextEntry and WidgetDataType.FeedbackText, whose text1 and text2 are both
            // the key SharedMyFeedback. This is the only step in the class that uses
            // WidgetType.TextEntry.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateStepModel(
                    Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"), // StepID
                    parentId: Guid.Parse("bbc93362-b22c-4180-9a13-b37b3a534d13"), // Stage
                    title: "Level1Etappe5Step17Headline",
                    rawText: "127_Übungsprogramm_Etappe5_17/17",
                    hasContinueCheck: false,
                    canContinueIfValuesMissing: true), 
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("557478b7-ac7e-4309-a89d-cb3e3a8cb7ca"), // Widget im Step
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 6,
                    widgetType: WidgetType.ContentTitle,
                    widgetDataType: WidgetDataType.None,
                    name: "6 ContentTitle",
                    text1: "Level1Etappe5Step17Headline"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("69aea2e6-fbae-4748-95fc-4ef738d75795"),
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 6,
                    widgetType: WidgetType.StepCounter,
                    widgetDataType: WidgetDataType.None,
                    name: "6 StepCounter",
                    text1: "17/17"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f8e0728f-d112-46ba-ad0a-cc0f61761f49"),
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 7,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "7 ContentDescription",
                    text1: "Level1Etappe5Step17Text1"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("329ad96d-11eb-4c77-b1af-c992a3ac2851"),
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 8,
                    widgetType: WidgetType.TextItemRating,
                    widgetDataType: WidgetDataType.FeedbackStarRating1,
                    name: "8 TextItemRating 1",
                    text1: "Level1Etappe5Step17Text2",
                    actionType: ActionType.SetRating),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("f0492748-52b7-4bcf-8c30-257937652bf3"),
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 9,
                    widgetType: WidgetType.TextItemRating,
                    widgetDataType: WidgetDataType.FeedbackStarRating2,
                    name: "9 TextItemRating 2",
                    text1: "Level1Etappe5Step17Text3",
                    actionType: ActionType.SetRating),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("d41c4dde-4f74-4c3a-9594-b15764e446df"),
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 10,
                    widgetType: WidgetType.ContentDescription,
                    widgetDataType: WidgetDataType.None,
                    name: "10 ContentDescription",
                    text1: "Level1Etappe5Step17Text4"),
                _widgetFactory.CreateWidgetModel(
                    Guid.Parse("72057911-26f7-4e88-8970-b4cf9e02e168"),
                    parentId: Guid.Parse("36ed05f7-9389-4038-a8ed-b2cf1ac516a8"),
                    row: 11,
                    widgetType: WidgetType.TextEntry,
                    widgetDataType: WidgetDataType.FeedbackText,
                    name: "11 TextEntry",
                    text1: "SharedMyFeedback",
                    text2: "SharedMyFeedback"),
            };
        }

        #endregion
    }
}
