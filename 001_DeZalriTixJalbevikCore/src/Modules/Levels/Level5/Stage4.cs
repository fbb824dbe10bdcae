/*
 * Builds the fixed content tree for one stage of level 5 and returns it as one flat list of
 * BaseModelGuid: a level model, a stage model, eight step models, and the widget models for each
 * step. Every model gets a hard-coded Guid. A child points to its parent by passing the parent's
 * Guid as its second argument, so the tree exists only through these repeated literals.
 * CreateStageWithChildren is the single entry point. It calls the private builders in a fixed
 * order, and each builder asks the one shared WidgetFactory for models and returns its own small
 * list.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level5
{
    /// <summary>
    /// Besides the constructor, CreateStageWithChildren is the only public member. The builders
    /// behind it are private, so a caller cannot fetch one step on its own, only the whole stage.
    /// </summary>
    public class Stage4 : ILoadableStage
    {
        #region Fields

        /// <summary>
        /// Created once in the constructor and used by every builder in this class. Being readonly,
        /// it cannot be replaced after construction.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        #endregion

        #region Constructor

        /// <summary>
        /// Takes no arguments, so a different factory cannot be supplied. Each Stage4 instance owns
        /// its own WidgetFactory.
        /// </summary>
        public Stage4()
        {
            this._widgetFactory = new WidgetFactory();
        }

        #endregion

        #region Methods

        /// <summary>
        /// Concatenates the builders' lists into one result of 59 models: 2 for the level and
        /// stage, then 5, 10, 4, 5, 6, 12, 5 and 10 for steps one to eight. Every id is parsed from
        /// a literal, so calling this twice yields models carrying exactly the same Guids. Merging
        /// two results would therefore give duplicate ids.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            // A single accumulator. Each builder returns a fresh list, which AddRange copies in,
            // so nothing is shared between the builders' lists.
            var list = new List<BaseModelGuid>();

            // The level and stage come first, so every parent is in the result before any child
            // that names its Guid. A new step builder must also be called here, or its models
            // never reach the caller.
            list.AddRange(this.CreateLevelAndStageModel());
            // Steps are appended in the same order as the numbers in their StepCounter texts, 1/8
            // through 8/8. Inside each block, the step model comes before its widgets.
            list.AddRange(this.CreateStep1());
            list.AddRange(this.CreateStep2());
            list.AddRange(this.CreateStep3());
            list.AddRange(this.CreateStep4());
            list.AddRange(this.CreateStep5());
            list.AddRange(this.CreateStep6());
            list.AddRange(this.CreateStep7());
            list.AddRange(this.CreateStep8());
            
            // The list is returned as built. Nothing here sorts it, removes duplicates or checks
            // that each parent Guid matches a model in the list.
            return list;
        }

        /// <summary>
        /// Returns exactly two models. The level's Guid is repeated as the stage's second argument,
        /// which is how the stage points to its level. Guid.Parse throws FormatException on a
        /// malformed literal, so a typo in any id here or below fails only when the stage is built,
        /// not at compile time.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage Guid beginning 480c13d5 is the parent of all eight steps. The last
            // argument, 8, equals the number of steps this class builds and the denominator in
            // every StepCounter text, so keep those in agreement when adding or removing a step.
            return new List<BaseModelGuid>
            {
                this._widgetFactory.CreateLevelModel(Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7")),
                this._widgetFactory.CreateStageModel(
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    Guid.Parse("6fec24b6-0dda-45fa-8cb5-b4d66a76c8c7"),
                    "Level5Etappe4Title",
                    "Level5Etappe4Subtitle",
                    "EtappeOptimalWorkingTime",
                    "Icon_5_4.png",
                    0.0f,
                    3,
                    8
                    )
            };
        }

        /// <summary>
        /// Step one: a step model under the stage, then four widgets (title, counter, description
        /// and image), each naming this step's Guid as its parent.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            // Each builder starts its own list and returns it. CreateStageWithChildren only
            // appends, so the order inside this list is the order the caller sees.
            var list = new List<BaseModelGuid>();

            // The second Guid is the stage id from CreateLevelAndStageModel. That same literal
            // appears there and in all eight step builders, so changing the stage id means editing
            // nine places. The trailing false, true and int.MaxValue are shared by every step
            // except step four.
            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("4cfd9bfb-4171-463b-9c4b-e333534900f0"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step1Headline",
                    "Level_5 Etappe_4_Screen_1",
                    false,
                    true,
                    int.MaxValue
                    ));

            // The title uses the same headline key that the step model above received, as in steps
            // one to seven. Its order value is 6, the lowest used for any widget in this stage.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b77e3cc3-ad34-4b93-92a4-29be4065d8ae"),
                    Guid.Parse("4cfd9bfb-4171-463b-9c4b-e333534900f0"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step1Headline"
                    ));

            // The counter also has order 6, so order values are not unique within a step; the
            // widgets after these two count up from 7. The "1/8" text is a literal, not computed,
            // so renumbering steps means editing every counter string.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("a6127d5b-0d0d-4b8d-af16-8f6d931f904f"),
                    Guid.Parse("4cfd9bfb-4171-463b-9c4b-e333534900f0"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "1/8"
                    ));

            // Each content step's description sits at order 7 and uses a text key built from the
            // level, stage and step numbers plus a Text suffix.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("0bb8e5a1-31e1-49d3-8958-9aa335e61662"),
                    Guid.Parse("4cfd9bfb-4171-463b-9c4b-e333534900f0"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level5Etappe4Step1Text1"
                    ));

            // The five nulls fill the positional text parameters between the label and the image
            // file name. The file name therefore lands in the sixth text position after the label,
            // and the other image widgets in this class repeat that padding.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("0f2de7ba-51f5-41ee-863f-ef8b58ff78aa"),
                    Guid.Parse("4cfd9bfb-4171-463b-9c4b-e333534900f0"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "8 ContentImage ",
                    null,
                    null,
                    null,
                    null,
                    null,
                    "wechselseitig.png"
                    ));

            // Returns five models: the step and its four widgets.
            return list;
        }

        /// <summary>
        /// Step two: title, counter and description, then five numbered items at orders 8 to 12 and
        /// an image at 13, giving ten models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            var list = new List<BaseModelGuid>();

            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step2Headline",
                    "Level_5 Etappe_4_Screen_2",
                    false,
                    true,
                    int.MaxValue
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("528625c7-68af-44dc-bf18-85b596b4c4db"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step2Headline"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b968f32f-6c6b-4cf1-8d6f-a4799842b195"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "2/8"
                    ));

            // This description comes before the numbered list, so it takes order 7 and pushes the
            // first numbered item to 8.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("9f69578a-0463-4f0d-a60d-3f5fc275b3d0"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription",
                    "Level5Etappe4Step2Text1"
                    ));

            // A numbered item passes its visible number as a string before its text key. The
            // number is not derived from the order value: here "1" sits at order 8, so in this
            // step the visible number is always the order minus 7.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("eb2cdcac-39e9-4c99-a0dc-d1e6a9840b83"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    8,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "8 TextItemNumberedRed 1",
                    "1",
                    "Level5Etappe4Step2TextNumberedRed1"
                    ));

            // Same shape as the first item, with order, visible number and key suffix each moved
            // up by one; inserting an item means renumbering all three in every item after it.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b68eb7f4-e4fd-497d-b589-28fd385a829f"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    9,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "9 TextItemNumberedRed 2",
                    "2",
                    "Level5Etappe4Step2TextNumberedRed2"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("fb412609-b31e-49e6-9c0b-ecfe249590fd"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    10,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "10 TextItemNumberedRed 3",
                    "3",
                    "Level5Etappe4Step2TextNumberedRed3"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b7037190-c7f0-4223-8102-5fc03bccfd37"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    11,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "11 TextItemNumberedRed 4",
                    "4",
                    "Level5Etappe4Step2TextNumberedRed4"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("334cf56d-bd3c-4d72-9733-c5c42898145e"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    12,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "12 TextItemNumberedRed 5",
                    "5",
                    "Level5Etappe4Step2TextNumberedRed5"
                    ));

            // The image follows the last numbered item at order 13 and uses the same five-null
            // padding as step one.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("cda40fd1-c0ff-42cb-984e-e9a77e4e165a"),
                    Guid.Parse("c263e245-dea1-4817-a4f5-a2097a82a4fc"),
                    13,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "13 ContentImage",
                    null,
                    null,
                    null,
                    null,
                    null,
                    "haltungsarbeit.png"
                    ));

            return list;
        }

        /// <summary>
        /// Step three is the shortest block: the step model plus title, counter and description,
        /// four models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var list = new List<BaseModelGuid>();

            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("3702ce2c-b4c8-4ffa-9a4b-e62f49592d21"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step3Headline",
                    "Level_5 Etappe_4_Screen_3",
                    false,
                    true,
                    int.MaxValue
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("637c18b5-15b0-4f55-b3f6-51d0fb9c47c3"),
                    Guid.Parse("3702ce2c-b4c8-4ffa-9a4b-e62f49592d21"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step3Headline"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("420fd3a5-ce26-4105-808a-cf4874008d33"),
                    Guid.Parse("3702ce2c-b4c8-4ffa-9a4b-e62f49592d21"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "3/8"
                    ));

            // With no further widgets, the description at order 7 is the last widget on this step.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b22f0052-eb18-4015-94e1-72c448c88a73"),
                    Guid.Parse("3702ce2c-b4c8-4ffa-9a4b-e62f49592d21"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level5Etappe4Step3Text1"
                    ));

            return list;
        }

        /// <summary>
        /// Step four pairs its description with a single list widget rather than text items or
        /// images, five models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var list = new List<BaseModelGuid>();

            // This is the only step whose trailing arguments are true, false and 0 instead of
            // false, true and int.MaxValue. It is also the step that holds the
            // AttitudesExperienceSetter list.
            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("baefe343-9150-48b7-b52d-f05f9d08bb44"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step4Headline",
                    "Level_5 Etappe_4_Screen_4",
                    true,
                    false,
                    0
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("4b0de3a3-3818-407d-8418-99c72de6e7d2"),
                    Guid.Parse("baefe343-9150-48b7-b52d-f05f9d08bb44"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step4Headline"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("644af4a9-a454-412c-9785-f1b90a5f6aba"),
                    Guid.Parse("baefe343-9150-48b7-b52d-f05f9d08bb44"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "4/8"
                    ));

            // The description precedes the list at order 7, following the same layout as the other
            // content steps.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("66f08b58-eddd-4a38-b673-95670616ba1a"),
                    Guid.Parse("baefe343-9150-48b7-b52d-f05f9d08bb44"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level5Etappe4Step4Text1"
                    ));

            // No text key is passed. The named widgetListType argument skips the remaining
            // optional parameters and selects which list is shown, here AttitudesExperienceSetter,
            // with WidgetType.List marking the widget as a list.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b5ae8c19-ce90-4737-a4f0-b19681b74b00"),
                    Guid.Parse("baefe343-9150-48b7-b52d-f05f9d08bb44"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextItemNumericSlider",
                    widgetListType: WidgetListType.AttitudesExperienceSetter
                    ));

            return list;
        }

        /// <summary>
        /// Step five: title, counter, description, a list at order 8, and a second description
        /// after the list at order 9, six models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var list = new List<BaseModelGuid>();

            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("ff112617-2856-46bc-a499-b22e4583019e"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step5Headline",
                    "Level_5 Etappe_4_Screen_5",
                    false,
                    true,
                    int.MaxValue
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("011e6b01-0114-4809-ad92-b08502353aea"),
                    Guid.Parse("ff112617-2856-46bc-a499-b22e4583019e"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step5Headline"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("406393a8-8b3d-42cc-863f-d1f09405cec6"),
                    Guid.Parse("ff112617-2856-46bc-a499-b22e4583019e"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "5/8"
                    ));

            // First of two descriptions in this step. Their keys differ only in the Text1 and
            // Text2 suffix, matching their places before and after the list.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("7b8ab077-62a3-49a8-b5f3-985074a08afb"),
                    Guid.Parse("ff112617-2856-46bc-a499-b22e4583019e"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level5Etappe4Step5Text1"
                    ));

            // Uses WidgetType.List like step four but with WidgetListType.AttitudesViewer. The two
            // list widgets in this stage differ only in that enum value, their Guids, their parent
            // step and their label.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b0fc40a8-6e36-44ac-8b45-de19321f9e28"),
                    Guid.Parse("ff112617-2856-46bc-a499-b22e4583019e"),
                    8,
                    WidgetType.List,
                    WidgetDataType.None,
                    "8 List TextItemBordered",
                    widgetListType: WidgetListType.AttitudesViewer
                    ));

            // Placed after the list at order 9, so it is shown below the list's position in the
            // step's order values.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("04829919-85e6-4ff8-ab05-3b1d6a0f09ca"),
                    Guid.Parse("ff112617-2856-46bc-a499-b22e4583019e"),
                    9,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "9 ContentDescription ",
                    "Level5Etappe4Step5Text2"
                    ));

            return list;
        }

        /// <summary>
        /// Step six: title, counter, description and eight numbered items at orders 8 to 15 with
        /// visible numbers "1" to "8", twelve models in all and the largest block in the stage.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var list = new List<BaseModelGuid>();

            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step6Headline",
                    "Level_5 Etappe_4_Screen_6",
                    false,
                    true,
                    int.MaxValue
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("711d1b60-7b9b-4ceb-ae49-98dd995deca8"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step6Headline"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("e875f426-856b-4560-adcd-556b9f965682"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "6/8"
                    ));

            // Uses the Step6Text1 key; the numbered items below continue from order 8.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("65a4b44d-af77-4c6e-ba5a-5e250141b0a0"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level5Etappe4Step6Text1"
                    ));

            // As in step two, the visible number is the order minus 7. For example, order 15 at
            // the end carries "8", so an inserted item requires editing the order, number and key
            // of every later item.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("ccd62fa1-8246-4e0d-97c9-1703236bb48d"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    8,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "8 TextItemNumberedRed 1 ",
                    "1",
                    "Level5Etappe4Step6TextNumberedRed1"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("09b1bbd3-0083-45e9-9fa1-b9e25568707b"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    9,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "9 TextItemNumberedRed 2 ",
                    "2",
                    "Level5Etappe4Step6TextNumberedRed2"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("1f1f5d02-db90-4894-8920-8ea98233105b"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    10,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "10 TextItemNumberedRed 3 ",
                    "3",
                    "Level5Etappe4Step6TextNumberedRed3"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("a716e2db-40eb-4615-a6a1-8ddc52788d7e"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    11,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "11 TextItemNumberedRed 4 ",
                    "4",
                    "Level5Etappe4Step6TextNumberedRed4"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("0ac13631-2db5-4796-b1a8-869d709e093f"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    12,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "12 TextItemNumberedRed 5 ",
                    "5",
                    "Level5Etappe4Step6TextNumberedRed5"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("fa3c62b7-50d6-44ce-acdb-90e22994acbd"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    13,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "13 TextItemNumberedRed 6 ",
                    "6",
                    "Level5Etappe4Step6TextNumberedRed6"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("307d187c-9ca0-4325-ab0c-09885d0f9885"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    14,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "14 TextItemNumberedRed 7 ",
                    "7",
                    "Level5Etappe4Step6TextNumberedRed7"
                    ));

            // The last numbered item. No widget follows it in this step.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("d93ad94b-5232-470c-b1e7-bb79aea6770d"),
                    Guid.Parse("2f7ce25a-9893-40dc-8376-9f9c27fd2aa9"),
                    15,
                    WidgetType.TextItemNumbered,
                    WidgetDataType.None,
                    "15 TextItemNumberedRed 8 ",
                    "8",
                    "Level5Etappe4Step6TextNumberedRed8"
                    ));

            return list;
        }

        /// <summary>
        /// Step seven: title, counter, description and one image at order 8, five models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var list = new List<BaseModelGuid>();

            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("8ad67c9c-f9e4-4d97-ba12-6d94eb3e61ee"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step7Headline",
                    "Level_5 Etappe_4_Screen_7",
                    false,
                    true,
                    int.MaxValue
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("b4bd203a-ba01-4f27-b740-b571d1cffd7b"),
                    Guid.Parse("8ad67c9c-f9e4-4d97-ba12-6d94eb3e61ee"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "Level5Etappe4Step7Headline"
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("f636485e-efa6-4d98-9dd5-e9d91bc9a3d5"),
                    Guid.Parse("8ad67c9c-f9e4-4d97-ba12-6d94eb3e61ee"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "7/8"
                    ));

            // The description keeps order 7, so the image below takes 8.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("10568162-0da9-4723-ad32-94fa550e2dd4"),
                    Guid.Parse("8ad67c9c-f9e4-4d97-ba12-6d94eb3e61ee"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "Level5Etappe4Step7Text1"
                    ));

            // The image uses the same five-null padding as the images in steps one and two, with
            // its file name in the sixth text position.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("05e98684-3b1a-4954-9c25-af2077ed10d6"),
                    Guid.Parse("8ad67c9c-f9e4-4d97-ba12-6d94eb3e61ee"),
                    8,
                    WidgetType.ContentImage,
                    WidgetDataType.None,
                    "7 ContentImage ",
                    null,
                    null, 
                    null, 
                    null, 
                    null, 
                    "a172_Helfernetz.png"
                    ));

            return list;
        }

        /// <summary>
        /// Step eight: its step model uses the stage-specific headline key, but all its widgets use
        /// Shared keys. It holds two ratings, a review description and button, another description
        /// and a text entry, ten models in all.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var list = new List<BaseModelGuid>();

            list.Add(
                this._widgetFactory.CreateStepModel(
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    Guid.Parse("480c13d5-188a-4895-a995-697adbfaca68"),
                    "Level5Etappe4Step8Headline",
                    "Level_5 Etappe_4_Screen_8",
                    false,
                    true,
                    int.MaxValue
                    ));

            // The title key differs from the headline key the step model just above received,
            // unlike steps one to seven where the two match.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("bd721358-d267-4089-9a70-4e2bc701c9cf"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    6,
                    WidgetType.ContentTitle,
                    WidgetDataType.None,
                    "6 ContentTitle ",
                    "SharedStepFeedbackHeadline"
                    ));

            // The final counter reads "8/8", matching the step count given to the stage model.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("2f95ad6d-dc78-48e5-b018-8c5d9f4df917"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    6,
                    WidgetType.StepCounter,
                    WidgetDataType.None,
                    "6 StepCounter",
                    "8/8"
                    ));

            // The description at order 7 is followed by widgets that carry data types or actions,
            // unlike the earlier steps.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("a3f173f6-0e7b-4e23-8786-b08d5da9aeaf"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    7,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "7 ContentDescription ",
                    "SharedStepFeedbackText1"
                    ));

            // Unlike the content widgets, this one carries a data type, FeedbackStarRating1, and
            // actionType SetRating passed by name. The second rating below differs only in
            // FeedbackStarRating2, its text key, order and Guid.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("dabdb94f-5803-4229-b838-5487bb05d244"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    8,
                    WidgetType.TextItemRating,
                    WidgetDataType.FeedbackStarRating1,
                    "8 TextItemRating 1 ",
                    "SharedStepFeedbackText2",
                    actionType: ActionType.SetRating
                    ));

            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("f24e64c1-a6e8-48a0-af74-9eb8947ea279"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    9,
                    WidgetType.TextItemRating,
                    WidgetDataType.FeedbackStarRating2,
                    "9 TextItemRating 2 ",
                    "SharedStepFeedbackText3",
                    actionType: ActionType.SetRating
                    ));

            // Order 10 places this description between the second rating and the button that
            // follows at order 11.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("89c78b98-bb53-4fbc-8659-6a0de82de2ae"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    10,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription",
                    "SharedAppReviewText"
                    ));

            // The only TextButton in the stage. Its action, ActionType.RateApp, is set through the
            // named actionType argument, which skips the optional parameters in between.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("5d925714-bc02-481d-a384-3b55c9f03a21"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    11,
                    WidgetType.TextButton,
                    WidgetDataType.None,
                    "10 ContentDescription",
                    "SharedAppReviewButton",
                    actionType: ActionType.RateApp
                    ));

            // Order 12, just before the text entry at 13, the highest order value used in this
            // stage.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("e56e8763-58c7-4ee6-a1c2-669ca8e98327"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    12,
                    WidgetType.ContentDescription,
                    WidgetDataType.None,
                    "10 ContentDescription ",
                    "SharedStepFeedbackText4"
                    ));

            // Stores into WidgetDataType.FeedbackText and passes the same key both positionally
            // and as the named text2 argument, so both text slots get SharedMyFeedback.
            list.Add(
                this._widgetFactory.CreateWidgetModel(
                    Guid.Parse("3de2e573-89fb-4fad-a41c-bf45914b83f5"),
                    Guid.Parse("55f3d18b-7c7a-41bd-8acc-cc4c7014fa8c"),
                    13,
                    WidgetType.TextEntry,
                    WidgetDataType.FeedbackText,
                    "11 TextEntry ",
                    "SharedMyFeedback",
                    text2: "SharedMyFeedback"
                    ));

            // Returns ten models, the last block appended by CreateStageWithChildren.
            return list;
        }

        #endregion
    }
}
