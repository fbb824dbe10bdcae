/*
 * Builds the whole content of one stage as a flat list of models: a level model, a stage model
 * under it, and for each screen a step model followed by that step's widgets. Every link is a
 * hard-coded GUID passed to one WidgetFactory. The stage names the level's id as its parent, each
 * step names the stage's id, and each widget names its step's id. CreateStageWithChildren is the
 * public entry point and joins the per-step builders in a fixed order, so every parent comes
 * before its children in the result. A few models also carry another step's id, such as the two
 * image buttons on step 2 and the step models of steps 3a and 3b.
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
    /// Serves the stage through ILoadableStage. Apart from the factory it holds no state, and each
    /// call to CreateStageWithChildren builds new model lists from constants.
    /// </summary>
    public class Stage7 : ILoadableStage
    {
        /// <summary>
        /// Every level, stage, step and widget model in this class is made through this one
        /// instance. The field is readonly, so it is set only by the constructor.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        public Stage7()
        {
            // The factory is created here rather than passed in, so each Stage7 instance uses its
            // own factory.
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Returns the concatenation of the fifteen builder methods in call order: 2 models from
        /// the level and stage builder, then 14 step models with 71 widgets, 87 models in all. All
        /// ids are literals, so calling this twice yields two sets of models with identical ids.
        /// Merging both results would create duplicate keys.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            var result = new List<BaseModelGuid>();

            // The level and stage go first, so the stage id that every step below points to is
            // already in the list before the first step model.
            result.AddRange(CreateLevelAndStageModel());
            result.AddRange(CreateStep1());
            result.AddRange(CreateStep2());
            // Steps 3a and 3b both show the counter "3/13", which is why there are 14 step
            // builders for a stage whose total is 13. Both sit between steps 2 and 4 in the list.
            result.AddRange(CreateStep3a());
            // 3b is added after 3a, although 3b's step model carries 3a's id as its trailing GUID.
            // That reference is by id only and does not depend on list position.
            result.AddRange(CreateStep3b());
            result.AddRange(CreateStep4());
            result.AddRange(CreateStep5());
            result.AddRange(CreateStep6());
            result.AddRange(CreateStep7());
            result.AddRange(CreateStep8());
            result.AddRange(CreateStep9());
            result.AddRange(CreateStep10());
            result.AddRange(CreateStep11());
            result.AddRange(CreateStep12());
            // The last builder holds the feedback screen whose counter reads "13/13", which
            // matches the final integer in the stage model.
            result.AddRange(CreateStep13());

            return result;
        }

        /// <summary>
        /// The level GUID ceaa7c89-… appears twice here: once as the level's own id and once as the
        /// stage's parent. Both must change together, or the stage points to a level that is not in
        /// the list. The trailing 13 equals the denominator used by every StepCounter widget in
        /// this class.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            // The stage id 07a51a24-… created here is the parent GUID of all 14 step models below.
            // Changing it means editing every CreateStepModel call in the file.
            return new List<BaseModelGuid>
            {
                _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2")),
                _widgetFactory.CreateStageModel(Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"),
                    Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"), "Level3Etappe7Title", "Level3Etappe7Subtitle",
                    "EtappeOptimalWorkingTime", "etappe_3_7.png", 0, 3, 13)
            };
        }
        /// <summary>
        /// Step 1 shows a title, a counter, a description and a list widget. Like most steps, it
        /// passes false, true and int.MaxValue as its last step arguments. Only steps 2, 6 and 7
        /// pass a different combination.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var result = new List<BaseModelGuid>();

            // This step id is repeated as the parent GUID of each of the four widgets below. A
            // change here has to be copied into all four, or they end up attached to no step.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("1ba5de5f-cad5-4a24-a2fb-312ba9226852"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step1Headline",
                "Level_3 Etappe_7_Screen_1", false, true, int.MaxValue));

            // The integer after the parent id is also the number at the start of the label string
            // ("6 ContentTitle"). The title and the counter both use 6.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("aaef01d1-7f39-406a-851e-757c12e6d73b"),
                Guid.Parse("1ba5de5f-cad5-4a24-a2fb-312ba9226852"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle ", "Level3Etappe7Step1Headline"));

            // The counter text is a literal, not computed. Inserting or removing a step means
            // editing every "n/13" string by hand, as well as the total in the stage model.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("005ea781-804b-42c9-9432-6bc6a41f11e0"),
                Guid.Parse("1ba5de5f-cad5-4a24-a2fb-312ba9226852"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "1/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1eb34f20-4b29-4099-b410-b867948eae97"),
                Guid.Parse("1ba5de5f-cad5-4a24-a2fb-312ba9226852"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step1Text1"));

            // Only the widget type, the label and the final WidgetListType.MyAwarenessGoalsViewer
            // carry real content. Every slot in between is filled with a neutral value: null,
            // Double.MinValue, false, ActionType.None, the None enum members, and default for the
            // two Guid slots. These have to be written out only because the list type comes after
            // them in the parameter order.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6d373275-4819-408b-90df-f6b251a5d979"),
                Guid.Parse("1ba5de5f-cad5-4a24-a2fb-312ba9226852"), 8, WidgetType.List, WidgetDataType.None,
                "8 List TextItemBordered", null, null, null, null, null, null, null, null, null, Double.MinValue,
                Double.MinValue, false, false, null, null, ActionType.None, AttitudesEnum.None,
                CharacteristicsEnum.None, UsedHelpEnum.None, default, default, WidgetListType.MyAwarenessGoalsViewer));

            return result;
        }

        /// <summary>
        /// Step 2 passes true, false and 0 to its step model, the same values as step 7. It ends
        /// with two image buttons instead of a content image.
        /// </summary>
        private List<BaseModelGuid> CreateStep2()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("4525caa5-901f-404c-b9aa-7d363ed19cfb"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step2Headline",
                "Level_3 Etappe_7_Screen_2", true, false, 0));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("04123515-ed40-4f2d-bc04-a578690dfca5"),
                Guid.Parse("4525caa5-901f-404c-b9aa-7d363ed19cfb"), 6, WidgetType.ContentTitle, WidgetDataType.None,
                "6 ContentTitle ", "Level3Etappe7Step2Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5e830638-e5fb-470a-8be3-7f5ed630d5f2"),
                Guid.Parse("4525caa5-901f-404c-b9aa-7d363ed19cfb"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "2/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("abb902d2-f02e-492f-bd68-9adb6fed1f69"),
                Guid.Parse("4525caa5-901f-404c-b9aa-7d363ed19cfb"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step2Text1"));

            // The trailing GUID 01d2e018-… is the id of step 3a's step model, and this button's
            // action is SwitchForPageNavigation. If step 3a's id changes, this reference must
            // change with it, or the button refers to a step that does not exist.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("924183a6-bfe0-4fca-8205-eb4043a39bd6"),
                Guid.Parse("4525caa5-901f-404c-b9aa-7d363ed19cfb"), 8, WidgetType.ImageButton, WidgetDataType.None,
                "8 ImageButton 1", null, null, null, null, null, "Daumenhoch_button_select.png", null, null, null,
                Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7")));

            // This second button pairs SwitchForPageNavigation with ff9bad8b-…, the id of step
            // 3b's step model. The two buttons differ only in id, order label, image file and that
            // target id.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c1ae2dad-ff3a-4e66-9169-264cba25b9eb"),
                Guid.Parse("4525caa5-901f-404c-b9aa-7d363ed19cfb"), 8, WidgetType.ImageButton, WidgetDataType.None,
                "8 ImageButton 2", null, null, null, null, null, "Daumenrunter_button_select.png", null, null, null,
                Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchForPageNavigation, AttitudesEnum.None, CharacteristicsEnum.None, UsedHelpEnum.None,
                Guid.Parse("ff9bad8b-83fb-4ab3-a2b6-a51261f6e52a")));

            return result;
        }

        /// <summary>
        /// Step 3a is one of only two steps whose step model gets an extra trailing GUID. Here that
        /// GUID is 73ffbbaf-…, the id of step 4.
        /// </summary>
        private List<BaseModelGuid> CreateStep3a()
        {
            var result = new List<BaseModelGuid>();

            // The extra argument after Int32.MaxValue is step 4's id. Int32.MaxValue is the same
            // value that the other steps write as int.MaxValue.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step3aHeadline",
                "Level_3 Etappe_7_Screen_3a", false, true, Int32.MaxValue,
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3")));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("518adba4-d0cd-44ad-a18c-78d9862b9746"),
                Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step3aHeadline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e5a921c0-823d-4013-9632-1964e162b02d"),
                Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "3/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("13f276d2-418d-4a22-8c5f-16020e88ec77"),
                Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step3aText1"));

            // For a ContentImage the text slot after the label is null, and the image file name
            // goes in the sixth string position. The call stops there, so the remaining parameters
            // are left to the factory's signature.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("078bd5bb-6297-4712-ae02-cfba10b1b001"),
                Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "plus_minus_wolke.png"));

            return result;
        }

        /// <summary>
        /// Step 3b repeats the "3/13" counter of step 3a. Its step model's trailing GUID is
        /// 01d2e018-…, which is step 3a's id.
        /// </summary>
        private List<BaseModelGuid> CreateStep3b()
        {
            var result = new List<BaseModelGuid>();

            // Step 3b's id ff9bad8b-… also appears on the second image button of step 2. Both
            // places have to be kept in sync.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("ff9bad8b-83fb-4ab3-a2b6-a51261f6e52a"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step3bHeadline",
                "Level_3 Etappe_7_Screen_3b", false, true, int.MaxValue,
                Guid.Parse("01d2e018-a9b8-45d5-b8cc-42ef77277af7")));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("eb538a05-75c6-47c8-aef6-6b8ab0b585ad"),
                Guid.Parse("ff9bad8b-83fb-4ab3-a2b6-a51261f6e52a"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step3bHeadline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("edf4ee38-c40d-489f-98ea-10e678f6bd5a"),
                Guid.Parse("ff9bad8b-83fb-4ab3-a2b6-a51261f6e52a"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "3/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("3318f215-7e8a-416d-af75-8b1a39841ebf"),
                Guid.Parse("ff9bad8b-83fb-4ab3-a2b6-a51261f6e52a"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step3bText1"));

            // The Audio widget passes the text key Level3Etappe7Step3bText2 twice: once in the
            // first text slot and again after the two boolean flags. It also puts "2:00" into the
            // next string slot and an image file name where the content images put theirs. Nothing
            // in this file parses "2:00"; it is passed on as a plain string.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d63dc191-2558-4cd1-8e16-37e4c1789fe1"),
                Guid.Parse("ff9bad8b-83fb-4ab3-a2b6-a51261f6e52a"), 8, WidgetType.Audio, WidgetDataType.None,
                "8 RelaxationExercise", "Level3Etappe7Step3bText2", "2:00", null, null, null, "Start_Entspannung_klein.png",
                null, null, null, Double.MinValue, Double.MinValue, false, false,
                "Level3Etappe7Step3bText2", "Level3Etappe7Step3bTextExercise"));

            return result;
        }

        /// <summary>
        /// Step 4 ends with three TextItemCheckmark widgets ordered 8, 9 and 10, each with its own
        /// text key.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step4Headline",
                "Level_3 Etappe_7_Screen_4", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("90be727e-dc57-467b-b873-d2cbb7e70b26"),
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step4Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("590cd290-f55c-46be-ae16-9d1cd8c8e38a"),
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "4/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("006fbf6c-7394-4107-87bb-ccc613b9c0d9"),
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step4Text1"));

            // The first boolean after the two Double.MinValue values is true here and in the next
            // two calls. Every other widget in this file that reaches that position passes false.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("0246c412-3eb7-40c5-b9a2-7256663daebe"),
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"), 8, WidgetType.TextItemCheckmark, WidgetDataType.None,
                "8 TextItemCheckmark", "Level3Etappe7Step4TextCheckmark1", null, null, null, null, null, null, null,
                null, Double.MinValue, Double.MinValue, true, false));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("800cc619-7133-4a4d-8b6c-4626fc526d43"),
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"), 9, WidgetType.TextItemCheckmark, WidgetDataType.None,
                "9 TextItemCheckmark", "Level3Etappe7Step4TextCheckmark2", null, null, null, null, null, null, null,
                null, Double.MinValue, Double.MinValue, true, false));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6192f4ff-4494-4c4a-9b9a-0dc39f4a593f"),
                Guid.Parse("73ffbbaf-43b8-4261-be11-2f79218f60b3"), 10, WidgetType.TextItemCheckmark, WidgetDataType.None,
                "10 TextItemCheckmark", "Level3Etappe7Step4TextCheckmark3", null, null, null, null, null, null, null,
                null, Double.MinValue, Double.MinValue, true, false));

            return result;
        }

        /// <summary>
        /// Step 5 follows the plain pattern: a title, a "5/13" counter, a description and one
        /// content image.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var result = new List<BaseModelGuid>();

            // This step uses the common step values false, true and int.MaxValue, and no extra
            // GUID.
            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("f7d9f6fc-61a8-46b4-a1b8-29248cbda7c1"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step5Headline",
                "Level_3 Etappe_7_Screen_5 ", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("65dd87c7-378d-484d-a834-636c9e9e4e59"),
                Guid.Parse("f7d9f6fc-61a8-46b4-a1b8-29248cbda7c1"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step5Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1ac33138-3cfc-4e93-a49f-14d37ce50861"),
                Guid.Parse("f7d9f6fc-61a8-46b4-a1b8-29248cbda7c1"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "5/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f90b24ce-7aa2-468f-9339-9610661a8722"),
                Guid.Parse("f7d9f6fc-61a8-46b4-a1b8-29248cbda7c1"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step5Text1"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2d324e0d-b4b9-4114-9d31-30fe0548d505"),
                Guid.Parse("f7d9f6fc-61a8-46b4-a1b8-29248cbda7c1"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "frau_wolke_minus.png"));

            return result;
        }

        /// <summary>
        /// Step 6 passes true, false and 8 to its step model. No other step uses 8 in that
        /// position. It holds nine bordered checkmarks, ordered 8 to 16.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step6Headline",
                "Level_3 Etappe_7_Screen_6 ", true, false, 8));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ec45f180-8f78-4776-8499-b415eb81f6a4"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step6Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("4fba582f-722e-44a9-9101-c956c60836e2"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "6/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("84d068b4-6aa3-4671-89fa-fe0764e0f2bb"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step6Text1"));

            // All nine checkmarks share WidgetDataType.ReactionToTinitus and
            // ActionType.SwitchCheckbox. They differ only in id, order number, label and text key,
            // so any code reading their state has to tell them apart by id or key, not by data
            // type. The call stops at the action argument, so later parameters are not set here.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6d295b0f-2775-42bb-8c06-16a44e2de1c0"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 8, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "8 TextItemBorderedCheckmark 1", "Level3Etappe7Step6BorderedCheckmark1",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null,
                null, ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8ae867a3-cc38-4cf8-bc4d-db448c0334bc"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 9, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "9 TextItemBorderedCheckmark 2 ", "Level3Etappe7Step6BorderedCheckmark2",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("56f0cefa-35f9-449a-b52b-311bc75135ac"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 10, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "10 TextItemBorderedCheckmark 3 ", "Level3Etappe7Step6BorderedCheckmark3",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("36267c14-d221-4a3d-8013-626536465357"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 11, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "11 TextItemBorderedCheckmark 4 ", "Level3Etappe7Step6BorderedCheckmark4",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7ddad2a4-6455-447a-9de3-9e042867bd7e"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 12, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "12 TextItemBorderedCheckmark 5 ", "Level3Etappe7Step6BorderedCheckmark5",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b23a5526-771b-4af0-b082-d7ac452e7ab7"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 13, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "13 TextItemBorderedCheckmark 6 ", "Level3Etappe7Step6BorderedCheckmark6",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            // The order numbers keep rising by one per checkmark (8 to 16), matching the number at
            // the start of each label. A checkmark added in the middle would need the later
            // numbers shifted.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("42d34f84-a966-4792-8953-53643a3d925f"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 14, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "14 TextItemBorderedCheckmark 7 ", "Level3Etappe7Step6BorderedCheckmark7",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("7c3699c4-729c-4224-ac2f-5955a8c416ae"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 15, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "15 TextItemBorderedCheckmark 8 ", "Level3Etappe7Step6BorderedCheckmark8",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("880b5388-3e5c-47cf-8c89-35b60eb02b52"),
                Guid.Parse("5ef9a942-26bf-4e1e-a2bb-d742583f07d4"), 16, WidgetType.TextItemBorderedCheckmark,
                WidgetDataType.ReactionToTinitus, "16 TextItemBorderedCheckmark 9 ", "Level3Etappe7Step6BorderedCheckmark9",
                null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null,
                ActionType.SwitchCheckbox));

            return result;
        }

        /// <summary>
        /// Step 7 passes true, false and 0 to its step model, the same as step 2. Its only widget
        /// beyond title, counter and description is a list.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("1caafff1-d150-401d-b701-a3894b860131"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step7Headline",
                "Level_3 Etappe_7_Screen_7", true, false, 0));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9039ebdc-3c4d-4b61-b912-68aab0313a6c"),
                Guid.Parse("1caafff1-d150-401d-b701-a3894b860131"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step7Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("dfc7787d-c173-48d9-a90f-f2146a4ea82b"),
                Guid.Parse("1caafff1-d150-401d-b701-a3894b860131"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "7/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("ce4ebd3f-1604-4ffc-82e9-0d49086af732"),
                Guid.Parse("1caafff1-d150-401d-b701-a3894b860131"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step7Text1"));

            // It has the same shape as step 1's list call, but the list type is
            // WasReactionToTinitusHelpful. No GUID ties this list to step 6. The only shared
            // element with step 6's checkmarks is the ReactionToTinitus name. Writing
            // default(Guid) here and plain default in step 1 gives the same value.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a65fa451-6886-4ce4-afbb-9ed4ab412f7f"),
                Guid.Parse("1caafff1-d150-401d-b701-a3894b860131"), 8, WidgetType.List, WidgetDataType.None,
                "8 List ", null, null, null, null, null, null, null, null, null, Double.MinValue, Double.MinValue, false,
                false, null, null, ActionType.None, AttitudesEnum.None, CharacteristicsEnum.None,
                UsedHelpEnum.None, default(Guid), default(Guid), WidgetListType.WasReactionToTinitusHelpful));

            return result;
        }

        /// <summary>
        /// Step 8 is another plain screen: a title, an "8/13" counter, a description and one image.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("e664fd76-8b90-4a27-95d0-fefe036fcbf3"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step8Headline",
                "Level_3 Etappe_7_Screen_8", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("b6189cef-9ad3-48b2-ae92-65ac9c605812"),
                Guid.Parse("e664fd76-8b90-4a27-95d0-fefe036fcbf3"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step8Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("5edbaafd-94c6-4e57-ba9b-f83645516447"),
                Guid.Parse("e664fd76-8b90-4a27-95d0-fefe036fcbf3"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "8/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("02f0caa8-98d6-45e6-94cf-45db98600a10"),
                Guid.Parse("e664fd76-8b90-4a27-95d0-fefe036fcbf3"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step8Text1"));

            // The image name is the only thing that makes this widget different from the image
            // widgets of steps 5, 9, 11 and 12.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6c74d766-47ba-4ff7-9484-eada69744777"),
                Guid.Parse("e664fd76-8b90-4a27-95d0-fefe036fcbf3"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "frau_wolke_check.png"));

            return result;
        }

        /// <summary>
        /// Step 9 repeats the plain pattern, with a "9/13" counter and one content image.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("8ac4fb52-bf06-4e8c-9c47-537e8eefba1c"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step9Headline",
                "Level_3 Etappe_7_Screen_9", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fe5ccd4d-6e78-425b-93f6-40771202850d"),
                Guid.Parse("8ac4fb52-bf06-4e8c-9c47-537e8eefba1c"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step9Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("9f3a61d2-dd24-4a65-b44c-bcff957e71cc"),
                Guid.Parse("8ac4fb52-bf06-4e8c-9c47-537e8eefba1c"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "9/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("29082262-969b-4614-940e-e6d2bdedd710"),
                Guid.Parse("8ac4fb52-bf06-4e8c-9c47-537e8eefba1c"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step9Text1"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("381a3332-b8b1-444b-9dbb-004d49da1dfc"),
                Guid.Parse("8ac4fb52-bf06-4e8c-9c47-537e8eefba1c"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "taschenlampe.png"));

            return result;
        }

        /// <summary>
        /// Step 10 is the only step with no widget after its description: just a title, the "10/13"
        /// counter and one text.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("53c748be-145a-4943-891c-649fc76ac599"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step10Headline",
                "Level_3 Etappe_7_Screen_10", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c291f75a-f3db-4a68-8927-0e50fc00bc60"),
                Guid.Parse("53c748be-145a-4943-891c-649fc76ac599"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step10Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c0b3b6f3-eb11-49a2-811e-3afd7b674391"),
                Guid.Parse("53c748be-145a-4943-891c-649fc76ac599"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "10/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("731d1169-3e3e-4f51-94ac-9e3470374b44"),
                Guid.Parse("53c748be-145a-4943-891c-649fc76ac599"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step10Text1"));

            return result;
        }

        /// <summary>
        /// Step 11 follows the plain pattern: a title, an "11/13" counter, a description and one
        /// image.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("601f3092-f055-4d33-bccb-8cf45cd0649a"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step11Headline",
                "Level_3 Etappe_7_Screen_11", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("f07b469c-eeb4-4ef9-9237-8a9e7b3e25ba"),
                Guid.Parse("601f3092-f055-4d33-bccb-8cf45cd0649a"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step11Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("c19a2793-42ad-444c-a376-8267091e6ab4"),
                Guid.Parse("601f3092-f055-4d33-bccb-8cf45cd0649a"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "11/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("fb957e17-3d84-4d11-9913-e141cf31c44a"),
                Guid.Parse("601f3092-f055-4d33-bccb-8cf45cd0649a"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step11Text1"));
            
            // The image widget again uses order number 8, right after the description at 7.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("e1789ec2-131c-4bca-8caa-17190d0b997c"),
                Guid.Parse("601f3092-f055-4d33-bccb-8cf45cd0649a"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "auge_pfeile.png"));

            return result;
        }

        /// <summary>
        /// Step 12 follows the same pattern, with the "12/13" counter and one image.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("a3ff53f4-17ff-415d-b400-87fd06d1c682"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step12Headline",
                "Level_3 Etappe_7_Screen_12", false, true, int.MaxValue));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("85d82253-fd7d-4dd0-8cd3-8a53c4fb9c9c"),
                Guid.Parse("a3ff53f4-17ff-415d-b400-87fd06d1c682"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "Level3Etappe7Step12Headline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("cc634542-5209-4184-83fc-4dbe0a90a9b7"),
                Guid.Parse("a3ff53f4-17ff-415d-b400-87fd06d1c682"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "12/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("832a0b8e-3a96-4e99-a97f-851d8b87f3cf"),
                Guid.Parse("a3ff53f4-17ff-415d-b400-87fd06d1c682"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "Level3Etappe7Step12Text1"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("a8654749-f80e-4e53-8647-aed7c0b3c6e6"),
                Guid.Parse("a3ff53f4-17ff-415d-b400-87fd06d1c682"), 8, WidgetType.ContentImage,
                WidgetDataType.None, "8 ContentImage ", null, null, null, null, null, "Helfer_Etappe.png"));

            return result;
        }

        /// <summary>
        /// Step 13 is the feedback screen. Apart from the step model's own headline key, its text
        /// keys start with "Shared" instead of the stage-specific prefix.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            var result = new List<BaseModelGuid>();

            result.Add(_widgetFactory.CreateStepModel(Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"),
                Guid.Parse("07a51a24-f1c6-473b-8f94-971839820290"), "Level3Etappe7Step13Headline",
                "Level_3 Etappe_7_Screen_13", false, true, int.MaxValue));

            // The title widget shows SharedStepFeedbackHeadline. The step model above still
            // carries the stage-specific headline key, so the two can differ.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("27f175a6-8c6f-42ea-a554-633a06fa694f"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 6, WidgetType.ContentTitle,
                WidgetDataType.None, "6 ContentTitle ", "SharedStepFeedbackHeadline"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6ac09f55-34cb-4c3a-aaa2-d481d83c3739"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 6, WidgetType.StepCounter, WidgetDataType.None,
                "6 StepCounter", "13/13"));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("8eb38dd8-10b7-4c3c-928a-83c3c69c4c42"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 7, WidgetType.ContentDescription,
                WidgetDataType.None, "7 ContentDescription ", "SharedStepFeedbackText1"));

            // The two ratings use ActionType.SetRating and differ in data type
            // (FeedbackStarRating1 and FeedbackStarRating2), order and text key. The data type is
            // what keeps their values apart.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("2fc2ddca-be17-4285-aa80-f4360a7bff79"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 8, WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating1, "8 TextItemRating 1 ", "SharedStepFeedbackText2", null, null, null, null,
                null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.SetRating));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("855c52ef-a432-4a00-86d4-c84c6a36cddd"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 9, WidgetType.TextItemRating,
                WidgetDataType.FeedbackStarRating2, "9 TextItemRating 2 ", "SharedStepFeedbackText3", null, null, null, null,
                null, null, null, null, Double.MinValue, Double.MinValue, false, false, null, null, ActionType.SetRating));

            // The description at order 10 sits between the ratings and the button that uses the
            // RateApp action.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("6db2b20d-8e28-4e8d-b80b-6543560f4ba8"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 10, WidgetType.ContentDescription,
                WidgetDataType.None, "10 ContentDescription", "SharedAppReviewText"));

            // The button's action is RateApp. Its order number is 11, while its label string
            // starts with "10", so the label cannot be relied on to give the order.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("1f38cdf3-99b1-433b-9314-5184ce75e76d"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 11, WidgetType.TextButton, WidgetDataType.None,
                "10 ContentDescription", "SharedAppReviewButton", null, null, null, null, null, null, null, null,
                Double.MinValue, Double.MinValue, false, false, null, null, ActionType.RateApp));

            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("d0dfeaa5-10d5-4b0e-a7b0-9f87d398cd67"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 12, WidgetType.ContentDescription,
                WidgetDataType.None, "10 ContentDescription ", "SharedStepFeedbackText4"));

            // The free-text entry at order 13 is the last widget of the last step. It uses the
            // SharedMyFeedback key and carries no action argument.
            result.Add(_widgetFactory.CreateWidgetModel(Guid.Parse("816a9d4b-ea7d-4f8c-8eaf-4bde23f88b98"),
                Guid.Parse("b7e958f5-e430-4423-b60a-614d6a815692"), 13, WidgetType.TextEntry,
                WidgetDataType.None, "11 TextEntry ", "SharedMyFeedback"));

            return result;
        }
    }
}
