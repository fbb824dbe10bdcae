/*
 * Builds the fixed content of one stage as a flat list of models: a level model, a stage model,
 * six step models and the widgets of each step. CreateStageWithChildren is the only public entry
 * point. It calls one private builder for the level and stage, then one builder per step in order,
 * and joins their lists. Every model is made through the one WidgetFactory held by the instance.
 * The models are linked by hard-coded Guids: the stage names the level's Guid, each step names the
 * stage's Guid, and each widget names its step's Guid. No other state is shared, and the lists are
 * rebuilt on every call.
 */
using System;
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level3
{
    /// <summary>
    /// Holds no data besides the factory. All identifiers, text keys and file names are literals in
    /// the builder methods, so changing this stage means editing those literals.
    /// </summary>
    public class Stage3 : ILoadableStage
    {
        /// <summary>
        /// Created once per instance in the constructor and used by every builder. No factory can
        /// be passed in from outside, so every model of a call comes from this same factory.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        public Stage3()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the level, the stage, then steps 1 to 6, with each step model followed by its
        /// widgets, so a model's parent always appears earlier in the list. Adding a step means
        /// adding a CreateStepN call here and updating totalSteps and every StepCounter text to
        /// match.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var modelList = new List<BaseModelGuid>();

            // Level and stage come first because every step built afterwards refers back to the
            // stage Guid created in this method.
            modelList.AddRange(CreateLevelAndStageModel());
            modelList.AddRange(CreateStep1());
            modelList.AddRange(CreateStep2());
            modelList.AddRange(CreateStep3());
            modelList.AddRange(CreateStep4());
            modelList.AddRange(CreateStep5());
            // Step 6 is appended last, matching its counter text 6/6.
            modelList.AddRange(CreateStep6());

            return modelList;
        }

        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The level Guid appears twice: as the level's own id and as the stage's second
            // argument, which links the stage to the level. totalSteps is 6, which equals the
            // number of CreateStepN methods and the denominator in each StepCounter text, so all
            // three must change together. A malformed Guid literal makes Guid.Parse throw a
            // FormatException when the stage is built.
            var modelList = new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2")),
                _widgetFactory.CreateStageModel(Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                    Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"), 
                    "Level3Etappe3Title", "Level3Etappe3Subtitle", "EtappeOptimalWorkingTime", 
                    "etappe_3_3", 0, 7, totalSteps: 6)
            };

            return modelList;
        }

        private List<BaseModelGuid> CreateStep1()
        {
            var modelList = new List<BaseModelGuid>();

            // Every step model takes the stage Guid 59608f97-07a3-4e1c-8be6-9047b6591a23 as its
            // second argument. Steps 1 and 3 pass false, true and int.MaxValue. Step 2 passes
            // true, false and 13. Steps 4 to 6 pass only false and true, leaving the last
            // parameter at the factory's default.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("e339a17d-cfa8-4181-86c6-af1c89e40902"), Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                "Level3Etappe3Step1Headline", "Level_3 Etappe_3_Screen_1", false, true, int.MaxValue));


            // Each widget passes its own Guid, then its step's Guid, then an integer that is also
            // repeated at the start of the label string. The title and the step counter both use
            // 6. The title receives the same headline key that was passed to the step model above.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("784e4fa7-08ca-4c89-b72c-59bc9c649bac"), Guid.Parse("e339a17d-cfa8-4181-86c6-af1c89e40902"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe3Step1Headline"));

            // The counter text is the literal "1/6" and is not computed from the step order or
            // from totalSteps, so reordering or adding steps means editing every counter by hand.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("46cdab24-9df8-4f07-8145-773f9f271f73"), Guid.Parse("e339a17d-cfa8-4181-86c6-af1c89e40902"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b0e39546-bd54-44f4-9621-f621ddf28f77"), Guid.Parse("e339a17d-cfa8-4181-86c6-af1c89e40902"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe3Step1Text1"));

            // The image is given by file name through the named argument imageOrIconSource1, which
            // skips the text-key parameters.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8365d3a7-cef9-4f85-989c-87e0411bf416"), Guid.Parse("e339a17d-cfa8-4181-86c6-af1c89e40902"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1:"zahnbuerste.png"));

            return modelList;
        }

        private List<BaseModelGuid> CreateStep2()
        {
            var modelList = new List<BaseModelGuid>();

            // This is the only step whose flags are true, false. Its last argument, 13, matches
            // the number of checkbox items added below.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"), Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                "Level3Etappe3Step2Headline", "Level_3 Etappe_3_Screen_2", true, false, 13));


            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4bf74ecc-f1d7-46a2-9529-718a9ea42339"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe3Step2Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("635d86db-4139-4631-ba9b-aafce9d1c2a5"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cc15a3bd-58c3-47d0-a0ec-296b71f1c8fa"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe3Step2Text1"));

            // This bordered item passes no text key, so what it shows depends on
            // WidgetDataType.MyAwarenessWish alone.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cdbede64-f74d-4299-a26d-dde01f1b4b3e"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                8, WidgetType.TextItemBordered, WidgetDataType.MyAwarenessWish, "8 TextItemBordered"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2d281731-f109-4150-8307-347013d42f47"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level3Etappe3Step2Text2"));

            // Thirteen checkbox items follow, at integers 10 to 22. Each uses
            // WidgetDataType.AwarenessGoal, ActionType.SwitchCheckbox and a key ending in 1 to 13.
            // The key number runs nine behind the integer: 10 uses CheckboxText1 and 22 uses
            // CheckboxText13. A new item must continue both sequences and needs a fresh Guid.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7c7a5d9e-708a-47e0-8cdc-37b0043b998a"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                10, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "10 CheckboxTextItem 1 ", "Level3Etappe3Step2CheckboxText1",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c8934127-afb9-44b4-b9bf-8d1f87b1d4af"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                11, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "11 CheckboxTextItem 2 ", "Level3Etappe3Step2CheckboxText2",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0f73fa5b-4943-4e7b-8f40-a6ce8703c76d"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                12, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "12 CheckboxTextItem 3 ", "Level3Etappe3Step2CheckboxText3",
                actionType: ActionType.SwitchCheckbox));

            // The label's second number repeats the key's suffix (here 4), so the two stay aligned
            // when editing.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("17bd1a30-5c30-4422-925d-23f152256c91"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                13, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "13 CheckboxTextItem 4 ", "Level3Etappe3Step2CheckboxText4",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("aba93c2d-a2f3-41fd-8c24-c400bcc3b85d"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                14, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "14 CheckboxTextItem 5 ", "Level3Etappe3Step2CheckboxText5",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8ec202de-efc2-47a4-93f4-f1f0be6cd5dc"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                15, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "15 CheckboxTextItem 6 ", "Level3Etappe3Step2CheckboxText6",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fbe23a2d-d079-421d-9ad3-0b863711547c"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                16, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "16 CheckboxTextItem 7 ", "Level3Etappe3Step2CheckboxText7",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("90e06d0f-80f6-4221-8d49-ad1a05a53999"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                17, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "17 CheckboxTextItem 8 ", "Level3Etappe3Step2CheckboxText8",
                actionType: ActionType.SwitchCheckbox));

            // Ninth of the thirteen; every checkbox in this run points at the same step Guid
            // a236406d-3487-4fc6-8019-bc5ccde4b3ec.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("704661a0-9ee8-4b3d-8fd5-1c74f3d056e7"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                18, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "18 CheckboxTextItem 9 ", "Level3Etappe3Step2CheckboxText9",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f5a72628-f69f-40c8-847e-88f799351c37"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                19, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "19 CheckboxTextItem 10 ", "Level3Etappe3Step2CheckboxText10",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("aa2d36cf-0d08-4d50-ab03-8e161fe1a3ea"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                20, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "20 CheckboxTextItem 11 ", "Level3Etappe3Step2CheckboxText11",
                actionType: ActionType.SwitchCheckbox));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1d321f5e-7efa-4503-bd99-3fd628c5ba2b"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                21, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "21 CheckboxTextItem 12 ", "Level3Etappe3Step2CheckboxText12",
                actionType: ActionType.SwitchCheckbox));

            // Last checkbox, integer 22 and key suffix 13. The list widget after it takes the next
            // integer, 23.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ffeaada4-9c41-4497-80ed-23107236a5f4"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                22, WidgetType.CheckboxTextItem, WidgetDataType.AwarenessGoal, "22 CheckboxTextItem 13 ", "Level3Etappe3Step2CheckboxText13",
                actionType: ActionType.SwitchCheckbox));

            // The type passed is WidgetType.List with WidgetListType.MyAwarenessGoalsSetter,
            // followed by a placeholder key and a second text key. Step 3 shows a list of type
            // MyAwarenessGoalsViewer.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6b981584-9677-48f7-a267-0b790b590b33"), Guid.Parse("a236406d-3487-4fc6-8019-bc5ccde4b3ec"),
                23, WidgetType.List, WidgetDataType.None, "23 TextEntry ", "Level3Etappe3Step2Placeholder", "Level3Etappe3Step2Text3", 
                widgetListType: WidgetListType.MyAwarenessGoalsSetter));

            return modelList;
        }

        private List<BaseModelGuid> CreateStep3()
        {
            var modelList = new List<BaseModelGuid>();

            // Step 3 uses the same false, true, int.MaxValue arguments as step 1.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("4ef169ab-9b3d-4607-81bc-b666b0d80ef6"), Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                "Level3Etappe3Step3Headline", "Level_3 Etappe_3_Screen_3", false, true, int.MaxValue));


            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4e5f684d-c553-4113-9c7f-dfc577d4d4fa"), Guid.Parse("4ef169ab-9b3d-4607-81bc-b666b0d80ef6"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe3Step3Headline"));

            // Counter literal "3/6", which must be kept in step with the position of CreateStep3
            // in CreateStageWithChildren.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("778a86d0-d949-4591-b8e7-f7edcb9879d6"), Guid.Parse("4ef169ab-9b3d-4607-81bc-b666b0d80ef6"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("195dd335-2f09-44bb-b7c1-6304323b2e70"), Guid.Parse("4ef169ab-9b3d-4607-81bc-b666b0d80ef6"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe3Step3Text1"));

            // This list passes no text key after its label, so what it shows depends on
            // WidgetListType.MyAwarenessGoalsViewer rather than on a string key here.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("84eb9290-b70c-4f92-b30f-54c144451474"), Guid.Parse("4ef169ab-9b3d-4607-81bc-b666b0d80ef6"),
                8, WidgetType.List, WidgetDataType.None, "8 List TextItemBordered", 
                widgetListType: WidgetListType.MyAwarenessGoalsViewer));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("75811e38-e883-4b10-b767-859504804108"), Guid.Parse("4ef169ab-9b3d-4607-81bc-b666b0d80ef6"),
                9, WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level3Etappe3Step3Text2"));

            return modelList;
        }

        private List<BaseModelGuid> CreateStep4()
        {
            var modelList = new List<BaseModelGuid>();

            // Steps 4 to 6 omit the last argument that steps 1 to 3 pass explicitly, so their
            // value comes from the factory's default.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("08650c79-0bd9-438e-b464-4525c8b9ed63"), Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                "Level3Etappe3Step4Headline", "Level_3 Etappe_3_Screen_4", false, true));


            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("87ff94b2-b23c-4d27-8176-5a5323361342"), Guid.Parse("08650c79-0bd9-438e-b464-4525c8b9ed63"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe3Step4Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0a58c9df-ea76-4e11-a933-573d09490e03"), Guid.Parse("08650c79-0bd9-438e-b464-4525c8b9ed63"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("06bb2da0-064b-41df-b04d-21e37fcdaa91"), Guid.Parse("08650c79-0bd9-438e-b464-4525c8b9ed63"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe3Step4Text1"));

            // After the label come four keys, Text2, Header, Placeholder and Footer, all passed
            // positionally, so their order must follow the factory's parameter order. Its data
            // type, AwarenessGoal, is the same as that of step 2's checkboxes.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7c66d9be-0a77-4a65-a5f0-96f548bb7657"), Guid.Parse("08650c79-0bd9-438e-b464-4525c8b9ed63"),
                8, WidgetType.TextItemTextEntry, WidgetDataType.AwarenessGoal, "8 TextItemTextEntry ", "Level3Etappe3Step4Text2",
                "Level3Etappe3Step4Header", "Level3Etappe3Step4Placeholder", "Level3Etappe3Step4Footer"));

            return modelList;
        }

        private List<BaseModelGuid> CreateStep5()
        {
            var modelList = new List<BaseModelGuid>();

            // Step 5 uses the same content-only layout as step 1: title, counter, description and
            // image.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("e4bbdddf-6e35-4795-aa5a-26f86c0e6e05"), Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                "Level3Etappe3Step5Headline", "Level_3 Etappe_3_Screen_5", false, true));


            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("00f166e4-9223-4c89-acd4-546c01094fc5"), Guid.Parse("e4bbdddf-6e35-4795-aa5a-26f86c0e6e05"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level3Etappe3Step5Headline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("35e5d457-8e09-4649-85ca-204e76606a9f"), Guid.Parse("e4bbdddf-6e35-4795-aa5a-26f86c0e6e05"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d35bf853-c8d5-4ec8-a633-d89a16458a95"), Guid.Parse("e4bbdddf-6e35-4795-aa5a-26f86c0e6e05"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level3Etappe3Step5Text1"));

            // Only the image file name differs from step 1's image widget. The integer 8 again
            // follows the description at 7.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9acce859-337c-4787-b6e2-003c2b41fc75"), Guid.Parse("e4bbdddf-6e35-4795-aa5a-26f86c0e6e05"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", imageOrIconSource1:"Haltungen_Etappe.png"));

            return modelList;
        }

        private List<BaseModelGuid> CreateStep6()
        {
            var modelList = new List<BaseModelGuid>();

            // The step model still uses the Level3Etappe3Step6 keys, while its widgets below use
            // keys prefixed Shared.
            modelList.Add(_widgetFactory.CreateStepModel(Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"), Guid.Parse("59608f97-07a3-4e1c-8be6-9047b6591a23"), 
                "Level3Etappe3Step6Headline", "Level_3 Etappe_3_Screen_6", false, true));


            // The title uses SharedStepFeedbackHeadline instead of the step's own headline key,
            // unlike steps 1 to 5.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cb95e5b0-eb5b-4889-97d0-ffa3238cd230"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cce33b39-3dd9-4fef-b6b3-4bfdf1529eae"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/6"));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("76d4df59-1fd4-4ee3-9c54-9646f897dc24"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));

            // The two ratings differ only in Guid, integer, data type (FeedbackStarRating1 versus
            // FeedbackStarRating2) and text key. Both use ActionType.SetRating, so the data type
            // is what tells them apart.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ec7d2e38-1207-4fb7-867a-97649aa5aa18"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2",
                actionType:ActionType.SetRating));

            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3a498ad6-40e4-409c-9560-c7cc34f273c7"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3",
                actionType:ActionType.SetRating));

            // The description at integer 10 separates the ratings from the free-text entry that
            // follows.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b0c85711-ac58-4e5e-8630-5f9534343b2e"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                10, WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));

            // The free-text entry is bound to WidgetDataType.FeedbackText, labels itself with
            // SharedMyFeedback, and sets no action type.
            modelList.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7eebb7bf-de9d-4c8f-ac70-5a51ee28e742"), Guid.Parse("4561c16b-831e-4d4b-aa76-80d1d660a57f"),
                11, WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", "SharedMyFeedback"));

            return modelList;
        }
    }
}
