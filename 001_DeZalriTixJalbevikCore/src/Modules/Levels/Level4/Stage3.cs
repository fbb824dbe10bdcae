/*
 * Builds the fixed content of one stage as a flat list of models: one level model, one stage
 * model, then six steps, each given as a step model followed by its widget models.
 * CreateStageWithChildren is the only public entry point. It calls the private builders in a fixed
 * order and joins their lists, so the result runs level, stage, step 1 and its widgets, and so on
 * through step 6. Parents are linked only by Guid: the stage names the level id, each step names
 * the stage id, and each widget names its step id. All models come from the one WidgetFactory held
 * by the instance, and each call builds new lists.
 */
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;
using System.Collections.Generic;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level4
{
    public class Stage3 : ILoadableStage
    {
        #region -=-=-=- PRIVATES -=-=-=-

        /// <summary>
        /// The one factory instance, made in the constructor and used by every builder below, so
        /// all models of a call come from the same factory object.
        /// </summary>
        readonly WidgetFactory _widgetFactory;
        #endregion  
        public Stage3()
        {
            _widgetFactory = new WidgetFactory();
        }
        /// <summary>
        /// The order of the AddRange calls is the order of the returned models. Level and stage
        /// come first, then steps 1 to 6, each step model directly followed by its own widgets.
        /// Reordering these calls reorders the output.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            list.AddRange(CreateLevelAndStageModel());
            list.AddRange(CreateStep1());
            list.AddRange(CreateStep2());
            list.AddRange(CreateStep3());
            list.AddRange(CreateStep4());
            list.AddRange(CreateStep5());
            list.AddRange(CreateStep6());
            return list;
        }
        /// <summary>
        /// The level id appears twice as a literal, once for the level model and once as the stage
        /// model's second argument. Both must stay identical or the stage names a level that is not
        /// in this list. The stage id here is repeated as stageId in all six step builders.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b")),
                _widgetFactory.CreateStageModel(Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3"),Guid.Parse("1b525883-8357-4a62-812f-d8966f94c96b"),"Level4Etappe3Title","Level4Etappe3Subtitle","EtappeOptimalWorkingTime","Icon_4_3.png",0f,7,6),
             
            };
        }
        /// <summary>
        /// Step 1 uses the settings shared by steps 1 and 3 to 6: not locked, skippable,
        /// int.MaxValue as the skip value and an empty next-step Guid. Only step 2 differs.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            // list2 and widgetFactory are only aliases of list and _widgetFactory. The step model
            // is therefore added to the same list, as its first entry, ahead of the widgets.
            List<BaseModelGuid> list2 = list;
            WidgetFactory widgetFactory = _widgetFactory;
            Guid id = Guid.Parse("a3047556-b37e-4193-9571-5a58e3928df7");
            Guid stageId = Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3");
            string headline = "Level4Etappe3Step1Headline";
            string viewName = "Level_4 Etappe_3_Screen_1";
            bool isStepLocked = false;
            bool isStepSkippable = true;
            int nextStepWhenSkipping = int.MaxValue;
            // default(Guid) is Guid.Empty, the all-zero Guid, passed in every step built here.
            Guid nextStepId = default(Guid);
            list2.Add(widgetFactory.CreateStepModel(id, stageId, headline, viewName, isStepLocked, isStepSkippable, nextStepWhenSkipping, nextStepId));
            // Every widget's second argument repeats the step id literal from above rather than
            // reusing the id variable. Changing a step id means editing each of its widget lines
            // too, and a mismatch attaches the widget to another or missing step. Guid.Parse
            // throws FormatException on a malformed literal, so a typo fails the whole build.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d94762bf-077c-4ba6-8865-dc42de69fd2e"), Guid.Parse("a3047556-b37e-4193-9571-5a58e3928df7"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe3Step1Headline"));
            // Title and counter share the value 6 in the third argument. The counter text "1/6" is
            // a literal, so adding or removing steps means editing every counter string by hand.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8a143a6a-5c3f-4102-86ab-0b2b8627bdd7"), Guid.Parse("a3047556-b37e-4193-9571-5a58e3928df7"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "1/6"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5eaa0951-e3ae-4e13-9c9d-a1c348a2fea9"), Guid.Parse("a3047556-b37e-4193-9571-5a58e3928df7"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe3Step1Text1"));
            return list;
        }
        /// <summary>
        /// Step 2 is the only locked, non-skippable step, and it carries 6 as its skip value where
        /// the others pass int.MaxValue. Besides text it holds an image, a bordered text item, six
        /// checkboxes and an editable list.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            List<BaseModelGuid> list2 = list;
            WidgetFactory widgetFactory = _widgetFactory;
            Guid id = Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723");
            Guid stageId = Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3");
            string headline = "Level4Etappe3Step2Headline";
            string viewName = "Level_4 Etappe_3_Screen_2";
            bool isStepLocked = true;
            bool isStepSkippable = false;
            // 6 here versus int.MaxValue in every other step; this is the only step with a small
            // skip value.
            int nextStepWhenSkipping = 6;
            Guid nextStepId = default(Guid);
            list2.Add(widgetFactory.CreateStepModel(id, stageId, headline, viewName, isStepLocked, isStepSkippable, nextStepWhenSkipping, nextStepId));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3fabe6fd-a832-4cc0-a2bb-11e4cb9674da"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe3Step2Headline"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("407dfc5b-ba38-42fc-8325-67854670fdcc"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 6,
                WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "2/6"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6a2e80bd-101e-4c5d-a863-effae1b23aff"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 7,
                WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe3Step2Text1"));
            // The long positional form is needed only to reach the final argument, 3, as the image
            // value; the other arguments repeat the defaults used elsewhere here. With
            // ChosenJalbevikImage the picture comes from user data, so no file name is given,
            // unlike steps 4 and 5.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("405e8f15-ecca-4df0-aa35-527ba4b1e9a0"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 8,
                WidgetType.ContentImage, WidgetDataType.ChosenJalbevikImage, "8 ContentImage", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.None, 3));
            // The positional arguments stop at ActionType.None, so every later parameter keeps its
            // default, including the trailing value that the image widgets above and below set
            // explicitly.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("30238d15-2df9-479d-9d9e-f09bb414c73a"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 9,
                WidgetType.TextItemBordered, WidgetDataType.MyAcceptanceWish, "9 TextItemBordered", null, null, null, null, null, null, null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("33d95840-85c3-42de-be0a-ff5653cc3836"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 10,
                WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "Level4Etappe3Step2Text2"));
            // Six checkbox widgets follow with third arguments 11 to 16. All use the
            // AcceptanceGoal data type and SwitchCheckbox action, and differ only in Guid, name
            // and text key (CheckboxText1 to CheckboxText6). A seventh needs a new Guid, the next
            // number and a matching key.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("01641c41-149d-4399-ba88-8902ccc57c9f"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 11,
                WidgetType.CheckboxTextItem, WidgetDataType.AcceptanceGoal, "11 CheckboxTextItem 1", "Level4Etappe3Step2CheckboxText1", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cd4e8b33-c608-4b52-906e-9e710838a367"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 12,
                WidgetType.CheckboxTextItem, WidgetDataType.AcceptanceGoal, "12 CheckboxTextItem 2", "Level4Etappe3Step2CheckboxText2", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2131dd73-407b-43ec-980f-8c9b3fecb28e"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 13,
                WidgetType.CheckboxTextItem, WidgetDataType.AcceptanceGoal, "13 CheckboxTextItem 3", "Level4Etappe3Step2CheckboxText3", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7165bf9e-08ff-4b06-94a8-f662612138ef"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 14,
                WidgetType.CheckboxTextItem, WidgetDataType.AcceptanceGoal, "14 CheckboxTextItem 4", "Level4Etappe3Step2CheckboxText4", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b5e7ba49-7b60-497b-b4d5-33ab87bd5093"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 15,
                WidgetType.CheckboxTextItem, WidgetDataType.AcceptanceGoal, "15 CheckboxTextItem 5", "Level4Etappe3Step2CheckboxText5", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3af5b49d-712b-40a3-9fde-7f203700b78f"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 16,
                WidgetType.CheckboxTextItem, WidgetDataType.AcceptanceGoal, "16 CheckboxTextItem 6", "Level4Etappe3Step2CheckboxText6", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SwitchCheckbox));
            // Named arguments skip the long null run the other widgets spell out, and set only two
            // text keys and the list type. This works only because every parameter in between has
            // a default.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f67a0dbe-e21e-4424-92e1-9835f0e96564"), Guid.Parse("bec4d667-03fc-4dd6-aa20-4ac6409b4723"), 17,
                widgetType: WidgetType.List, widgetDataType: WidgetDataType.None, name: "17 List TextEntry",
                text1: "Level4Etappe3Step2Placeholder", text2: "Level4Etappe3Step2Text3", widgetListType: WidgetListType.MyAcceptanceGoalsSetter));
            return list;
        }
        /// <summary>
        /// Step 3 pairs text with a list widget whose list type is MyAcceptanceGoalsViewer, the
        /// counterpart of the MyAcceptanceGoalsSetter list in step 2. Unlike that list, this one
        /// passes no text keys.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            List<BaseModelGuid> list2 = list;
            WidgetFactory widgetFactory = _widgetFactory;
            Guid id = Guid.Parse("cc269267-3b7a-4078-a973-80970bde8935");
            Guid stageId = Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3");
            string headline = "Level4Etappe3Step3Headline";
            string viewName = "Level_4 Etappe_3_Screen_3";
            bool isStepLocked = false;
            bool isStepSkippable = true;
            int nextStepWhenSkipping = int.MaxValue;
            Guid nextStepId = default(Guid);
            list2.Add(widgetFactory.CreateStepModel(id, stageId, headline, viewName, isStepLocked, isStepSkippable, nextStepWhenSkipping, nextStepId));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("91e69c52-5051-4455-9f28-d5971a2d0706"), Guid.Parse("cc269267-3b7a-4078-a973-80970bde8935"), 6,
                WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe3Step3Headline"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2938151a-6f3a-4a2d-b5ff-5e246c258a69"), Guid.Parse("cc269267-3b7a-4078-a973-80970bde8935"), 6,
                WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "3/6"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("67e27084-2ef6-4e3a-a5c0-d75178eae694"), Guid.Parse("cc269267-3b7a-4078-a973-80970bde8935"), 7,
                WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe3Step3Text1"));
            // Named arguments set only the type, data type, name and list type. All text
            // parameters stay at their defaults.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("56ca83d3-450c-4424-8990-add615140d19"), Guid.Parse("cc269267-3b7a-4078-a973-80970bde8935"), 8,
                widgetType: WidgetType.List, widgetDataType: WidgetDataType.None, name: "8 List TextItemBordered", widgetListType: WidgetListType.MyAcceptanceGoalsViewer));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b5608a44-3e78-42bb-b749-6577ddf3cd56"), Guid.Parse("cc269267-3b7a-4078-a973-80970bde8935"), 9,
                WidgetType.ContentDescription, WidgetDataType.None, "9 ContentDescription ", "Level4Etappe3Step3Text2"));
            return list;
        }
        /// <summary>
        /// Step 4 holds title, counter, description and one image given by file name.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            List<BaseModelGuid> list2 = list;
            WidgetFactory widgetFactory = _widgetFactory;
            Guid id = Guid.Parse("7ca5fc6e-5871-4f24-b62a-66793e58387a");
            Guid stageId = Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3");
            string headline = "Level4Etappe3Step4Headline";
            string viewName = "Level_4 Etappe_3_Screen_4";
            bool isStepLocked = false;
            bool isStepSkippable = true;
            int nextStepWhenSkipping = int.MaxValue;
            Guid nextStepId = default(Guid);
            list2.Add(widgetFactory.CreateStepModel(id, stageId, headline, viewName, isStepLocked, isStepSkippable, nextStepWhenSkipping, nextStepId));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b2a3d24f-5422-480d-8eb4-171a8f75f702"), Guid.Parse("7ca5fc6e-5871-4f24-b62a-66793e58387a"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe3Step4Headline"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d2b33ba7-0619-40c4-bd8d-e28603f8fc7c"), Guid.Parse("7ca5fc6e-5871-4f24-b62a-66793e58387a"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "4/6"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("26aad864-7d98-4f18-85c5-9918a3bdf744"), Guid.Parse("7ca5fc6e-5871-4f24-b62a-66793e58387a"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe3Step4Text1"));
            // The file name is the twelfth positional argument, after five nulls. The long form
            // runs on to the final argument, 0 here against 3 in step 2's image.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("546a5e4b-2062-4b78-9e0c-c7df98ede82d"), Guid.Parse("7ca5fc6e-5871-4f24-b62a-66793e58387a"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "a310_Staerken.png", null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.None, 0));
            return list;
        }
        /// <summary>
        /// Step 5 mirrors step 4's layout with a different image file.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            List<BaseModelGuid> list2 = list;
            WidgetFactory widgetFactory = _widgetFactory;
            Guid id = Guid.Parse("29fc2bc4-db0a-4054-8305-1bc5d4bc7a68");
            Guid stageId = Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3");
            string headline = "Level4Etappe3Step5Headline";
            string viewName = "Level_4 Etappe_3_Screen_5";
            bool isStepLocked = false;
            bool isStepSkippable = true;
            int nextStepWhenSkipping = int.MaxValue;
            Guid nextStepId = default(Guid);
            list2.Add(widgetFactory.CreateStepModel(id, stageId, headline, viewName, isStepLocked, isStepSkippable, nextStepWhenSkipping, nextStepId));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c52a4221-1260-4d1e-b890-46b49919eff8"), Guid.Parse("29fc2bc4-db0a-4054-8305-1bc5d4bc7a68"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "Level4Etappe3Step5Headline"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("13ea4c9e-443a-40d3-bb93-612584b3753a"), Guid.Parse("29fc2bc4-db0a-4054-8305-1bc5d4bc7a68"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "5/6"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a9f2af44-f5f2-4e97-b2fd-4107f4854ddb"), Guid.Parse("29fc2bc4-db0a-4054-8305-1bc5d4bc7a68"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "Level4Etappe3Step5Text1"));
            // Same file-name position as step 4, but the arguments stop there, so the final value
            // is left at its default instead of being set to 0.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0ff8de67-5bac-4690-91fc-483d6b4fa950"), Guid.Parse("29fc2bc4-db0a-4054-8305-1bc5d4bc7a68"),
                8, WidgetType.ContentImage, WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "a73_Haltungen.png"));
            return list;
        }
        /// <summary>
        /// Step 6 takes its texts from Shared keys rather than Level4Etappe3 keys, so editing those
        /// keys changes every screen that uses them. Its headline key also differs from the
        /// headline passed to the step model.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            List<BaseModelGuid> list = new List<BaseModelGuid>();
            List<BaseModelGuid> list2 = list;
            WidgetFactory widgetFactory = _widgetFactory;
            Guid id = Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d");
            Guid stageId = Guid.Parse("800eb6cb-1970-4352-abca-e1c49e2095b3");
            string headline = "Level4Etappe3Step6Headline";
            string viewName = "Level_4 Etappe_3_Screen_6";
            bool isStepLocked = false;
            bool isStepSkippable = true;
            int nextStepWhenSkipping = int.MaxValue;
            Guid nextStepId = default(Guid);
            list2.Add(widgetFactory.CreateStepModel(id, stageId, headline, viewName, isStepLocked, isStepSkippable, nextStepWhenSkipping, nextStepId));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("761b2d01-2701-4b79-9e71-8594453c20f0"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"),
                6, WidgetType.ContentTitle, WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2b59da29-1740-4f8c-beea-5410e424d869"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"),
                6, WidgetType.StepCounter, WidgetDataType.None, "6 StepCounter", "6/6"));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cf9e53e4-a717-49c8-8c5d-5b88c2e34e04"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"),
                7, WidgetType.ContentDescription, WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));
            // Two rating widgets with the SetRating action, told apart only by data type
            // (FeedbackStarRating1 and FeedbackStarRating2), name and text key. The long
            // positional form is what reaches the action argument.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("87f69c4a-2c4d-4e8a-aa58-69858d3f9af1"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"),
                8, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("50d5eb09-ded3-4383-82d5-f827a49ffd8b"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"),
                9, WidgetType.TextItemRating, WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null, null,
                null, null, null, double.MinValue, double.MinValue, false, false, null, null, ActionType.SetRating));
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e9fa2482-69d5-4897-aebe-d36a4c7a5e98"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"), 10,
                WidgetType.ContentDescription, WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));
            // The same key is passed as both first and second text, so both texts of the entry
            // resolve to one value.
            list.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("68b7fd66-ddac-4a5f-898a-8cea9fcb6868"), Guid.Parse("566d49b3-bfdb-4e83-bcaf-560340bd500d"), 11,
                WidgetType.TextEntry, WidgetDataType.FeedbackText, "11 TextEntry ", "SharedMyFeedback", "SharedMyFeedback"));
            return list;
        }
    }
}
