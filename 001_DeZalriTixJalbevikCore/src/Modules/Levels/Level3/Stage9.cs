/*
 * Builds the content of one stage as a flat list of models: a level model, a stage model under it,
 * and for each screen a step model followed by the widget models shown on that screen. Every model
 * comes from the single WidgetFactory held in a field. Steps and widgets are linked to their
 * parent only through the Guid literal passed as their second argument, so the hierarchy exists in
 * matching literals rather than in nesting. CreateStageWithChildren is the only public builder and
 * appends the private per-step builders in a fixed order. Step 1 and step 15 hold sliders that
 * carry the ids of alternative later steps, and the variant steps 2a, 2b, 16a and 16b name a
 * follow-up step id as their last argument.
 */
using System.Collections.Generic;
using De.ZalriTix.Jalbevik.Core.Base.Model;
using De.ZalriTix.Jalbevik.Core.Initialization.Factories;
using De.ZalriTix.Jalbevik.Core.Modules.Structure.Interfaces;
using static De.ZalriTix.Jalbevik.Core.Shared.Models.UserData;
using De.ZalriTix.Jalbevik.Core.Widgets.Enums;
using System;

namespace De.ZalriTix.Jalbevik.Core.Modules.Levels.Level3
{
    /// <summary>
    /// Stage loader for one stage; outside callers use only the constructor and
    /// CreateStageWithChildren. The stage id 3fcb1f66-a59a-4017-91b7-03d32bb252e7 is the second
    /// argument of all 21 step calls, and the level id ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2 appears
    /// in both the level call and the stage call. Changing either id means editing every occurrence
    /// together, because nothing derives them from one constant and Guid.Parse accepts any
    /// well-formed value without checking that it matches anything.
    /// </summary>
    public class Stage9 : ILoadableStage
    {
        /// <summary>
        /// Factory shared by all builder methods. It is assigned only in the constructor and is
        /// readonly, so the builders use it without a null check. Each Create call returns a new
        /// model that the caller adds to a local list; the factory itself is not given the lists.
        /// </summary>
        private readonly WidgetFactory _widgetFactory;

        /// <summary>
        /// Creates the factory up front, so CreateStageWithChildren can be called right after
        /// construction with no further setup and can be called repeatedly on the same instance.
        /// </summary>
        public Stage9()
        {
            _widgetFactory = new WidgetFactory();
        }

        /// <summary>
        /// Each call returns a fresh list. It holds the level model, the stage model, and then each
        /// step model directly followed by its widgets, with steps in counter order and variants
        /// grouped. The list contains 21 step models, yet the counters stop at 17: 2a, 2b and 2c
        /// share "2/17", and 16a, 16b and 16c share "16/17", so 21 − 2 − 2 = 17. Counting every
        /// model the builders add gives 118 entries. A Guid literal with a typo throws
        /// FormatException from Guid.Parse while the list is being built, so nothing is returned.
        /// </summary>
        public List<BaseModelGuid> CreateStageWithChildren()
        {
            //Level and Stage model
            List<BaseModelGuid> stage = new List<BaseModelGuid>();
            // The level and the stage go in first, so both parents come before any step that names
            // the stage id as its parent.
            stage.AddRange(CreateLevelAndStageModel());

            //Create Step Models
            stage.AddRange(CreateStep1());
            // The three step-2 variants are appended next to each other. The ids of 2b and 2c are
            // the two switchPageNavigationOption values on the step-1 slider. 2a and 2b both name
            // step 3 as their follow-up.
            stage.AddRange(CreateStep2a());
            stage.AddRange(CreateStep2b());
            stage.AddRange(CreateStep2c());
            // From here through step 15 the builders produce single screens whose counters run in
            // sequence from "3/17" to "15/17". Each step call passes false, true, int.MaxValue and
            // Guid.Empty in its last four positions.
            stage.AddRange(CreateStep3());
            stage.AddRange(CreateStep4());
            stage.AddRange(CreateStep5());
            stage.AddRange(CreateStep6());
            stage.AddRange(CreateStep7());
            stage.AddRange(CreateStep8());
            stage.AddRange(CreateStep9());
            stage.AddRange(CreateStep10());
            stage.AddRange(CreateStep11());
            stage.AddRange(CreateStep12());
            stage.AddRange(CreateStep13());
            stage.AddRange(CreateStep14());
            stage.AddRange(CreateStep15());
            // The three step-16 variants are grouped like the step-2 variants. The ids of 16b and
            // 16c are the two Guid arguments of the editable slider on step 15, and 16a and 16b
            // both pass step 17's id as their last argument.
            stage.AddRange(CreateStep16a());
            stage.AddRange(CreateStep16b());
            stage.AddRange(CreateStep16c());
            // Step 17 is appended last. Its id, 3d460182-865b-4bb1-9609-7525f9ddbc36, is the
            // follow-up id that 16a and 16b point to.
            stage.AddRange(CreateStep17());

            return stage;
        }

        /// <summary>
        /// Returns exactly two models, level first. The level Guid is used twice: once as the
        /// level's own id and once as the stage's parent. The stage Guid created here is the value
        /// that every step call in the class repeats as its parent.
        /// </summary>
        private List<BaseModelGuid> CreateLevelAndStageModel()
        {
            //Create Level Model
            var level = _widgetFactory.CreateLevelModel(Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"));

            //Create Stage Model
            var stage = _widgetFactory.CreateStageModel(
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                Guid.Parse("ceaa7c89-510b-4c61-ac4c-ff0ea035c5a2"),
                "Level3Etappe9Title",
                "Level3Etappe9Subtitle",
                "EtappeOptimalWorkingTime",
                "etappe_3_9.png",
                0,
                7,
                17);
            return new List<BaseModelGuid>() { level, stage };
        }

        /// <summary>
        /// Opening screen of the stage. Its step call is the only one in the class that passes
        /// true, false and 0 instead of false, true and int.MaxValue. Its slider is the only widget
        /// that takes its navigation targets through named switchPageNavigationOption arguments.
        /// </summary>
        private List<BaseModelGuid> CreateStep1()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            // Step id 87f0a602-80aa-479f-afb8-a872d58934aa is the parent that the four widget
            // calls below repeat. The last argument is Guid.Empty, so this step names no follow-up
            // step id, unlike the variants 2a and 2b, which name step 3.
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("87f0a602-80aa-479f-afb8-a872d58934aa"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step1Headline",
                "Level_3 Etappe_9_Screen_1",
                true,
                false,
                0,
                Guid.Empty));
            // Arguments to a widget call: own id, owning step id, a number equal to the leading
            // number of the name string, widget type, data type, name string and text key. The
            // title and the step counter both use 6 here, and the number then rises by one for
            // each following widget. The headline key is the same one the step model received.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b90a76d6-2062-4b11-935a-653443c5a3a6"),
                Guid.Parse("87f0a602-80aa-479f-afb8-a872d58934aa"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step1Headline"));
            // The counter text is a literal rather than a computed value: "1/17" is position 1 of
            // the 17 written into the stage model. Any change to the step count has to be made by
            // hand in every counter string.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8b9f6b95-5944-4158-a81a-f1c7c37ffe59"),
                Guid.Parse("87f0a602-80aa-479f-afb8-a872d58934aa"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "1/17"));
            // Static text widget bound to no user data (WidgetDataType.None); only its text key
            // differs from the other description widgets.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c1d64d3c-8978-46ca-8e64-4ac43b637e25"),
                Guid.Parse("87f0a602-80aa-479f-afb8-a872d58934aa"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step1Text1"));
            // Named arguments skip all the optional positions that the positional calls further
            // down must fill out. The slider is bound to WidgetDataType.AwarenessGoal with
            // ActionType.CanContinueOnSliderChange. Option 1 is step 2b's id (aafc77e7-…) and
            // option 2 is step 2c's id (e32e0875-…), both built below. Because the link is only a
            // matching Guid literal, renaming either step id without changing it here leaves a
            // well-formed but unmatched reference.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("aa83a72f-9f15-4c86-a0bd-a5880c9a2a20"),
                 Guid.Parse("87f0a602-80aa-479f-afb8-a872d58934aa"),
                 8,
                 WidgetType.TextItemNumericSlider,
                 WidgetDataType.AwarenessGoal,
                 "8 TextItemNumericSlider ",
                 "Level3Etappe9Step1Text2",
                 actionType: ActionType.CanContinueOnSliderChange,
                 switchPageNavigationOption1: Guid.Parse("aafc77e7-dc73-4471-9b3d-d06c24065c5b"),
                 switchPageNavigationOption2: Guid.Parse("e32e0875-5faf-48c9-a97e-a0f228f8eee2")));
            return baseModelGuids;
        }

        /// <summary>
        /// Variant of the second screen. A collection initializer puts the step model first, which
        /// has the same effect as the Add calls used in other builders, so the step still comes
        /// before its widgets. The step passes step 3's id (60809705-…) as its last argument.
        /// </summary>
        private List<BaseModelGuid> CreateStep2a()
        {
            var baseModelGuids = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(
                Guid.Parse("17af0361-25bf-4c6f-a337-948e179b6751"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step2aHeadline",
                "Level_3 Etappe_9_Screen_2a",
                false,
                true,
                int.MaxValue,
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d")),
            };

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("10ef4a1e-2ee3-4c96-b289-d3371a36dba0"),
                Guid.Parse("17af0361-25bf-4c6f-a337-948e179b6751"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step2aHeadline"));
            // Shows "2/17", the same text as 2b and 2c, so whichever variant is shown, the counter
            // reports the same position.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("28af6b11-010a-4e07-bc1d-cd5fe9f2d043"),
                Guid.Parse("17af0361-25bf-4c6f-a337-948e179b6751"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "2/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8f95505a-2307-4d09-aae8-e13f1ab77eee"),
                Guid.Parse("17af0361-25bf-4c6f-a337-948e179b6751"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step2aText1"));

            return baseModelGuids;
        }

        /// <summary>
        /// Variant whose id, aafc77e7-dc73-4471-9b3d-d06c24065c5b, is switchPageNavigationOption1
        /// on the step-1 slider. It has the same shape as 2a (title, counter "2/17", description)
        /// and also names step 3 as its last argument.
        /// </summary>
        private List<BaseModelGuid> CreateStep2b()
        {
            var baseModelGuids = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(
                Guid.Parse("aafc77e7-dc73-4471-9b3d-d06c24065c5b"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step2bHeadline",
                "Level_3 Etappe_9_Screen_2b",
                false,
                true,
                int.MaxValue,
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d")),

            };

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c278d895-e831-432d-938e-780a49c91adb"),
                Guid.Parse("aafc77e7-dc73-4471-9b3d-d06c24065c5b"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step2bHeadline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("674127e6-3ed5-4720-8b5f-0e7364e3d6a2"),
                Guid.Parse("aafc77e7-dc73-4471-9b3d-d06c24065c5b"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "2/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2e8d6ae5-6f16-4e2e-a8ab-151bd88200a1"),
                Guid.Parse("aafc77e7-dc73-4471-9b3d-d06c24065c5b"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step2bText1"));

            return baseModelGuids;
        }

        /// <summary>
        /// Variant whose id, e32e0875-5faf-48c9-a97e-a0f228f8eee2, is switchPageNavigationOption2
        /// on the step-1 slider. Unlike 2a and 2b it passes Guid.Empty as the last step argument,
        /// like steps 3 through 15.
        /// </summary>
        private List<BaseModelGuid> CreateStep2c()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("e32e0875-5faf-48c9-a97e-a0f228f8eee2"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step2cHeadline",
                "Level_3 Etappe_9_Screen_2c",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("27b9816f-02f3-4664-95ef-fef35f2ee0c2"),
                Guid.Parse("e32e0875-5faf-48c9-a97e-a0f228f8eee2"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step2cHeadline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b1481838-d3c1-440a-bb5a-4801502cdfb9"),
                Guid.Parse("e32e0875-5faf-48c9-a97e-a0f228f8eee2"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "2/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9c69c29b-5d1a-4ec1-8769-a27df88adf17"),
                Guid.Parse("e32e0875-5faf-48c9-a97e-a0f228f8eee2"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step2cText1"));

            return baseModelGuids;
        }

        /// <summary>
        /// Its step id, 60809705-0a28-409d-a723-15d7347d6f6d, is the follow-up id given by variants
        /// 2a and 2b. Besides the usual title, counter and descriptions, the screen combines an
        /// image bound to ChosenJalbevikImage and a bordered text bound to MyAwarenessWish.
        /// </summary>
        private List<BaseModelGuid> CreateStep3()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step3Headline",
                "Level_3 Etappe_9_Screen_3",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b1dc3818-452b-48ad-bbee-2d95cfac10a1"),
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step3Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("55160fb3-3170-4ca6-8788-c1e0707b7231"),
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "3/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("930b4894-2395-4aed-91a0-78fc6dd0a892"),
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step3Text1"));
            // Fully positional call. C# requires every parameter before the trailing 2 to be
            // supplied, which is why the nulls, the two double.MinValue values, the two false
            // flags, the None enums, the two Guid.Empty values and WidgetListType.None are written
            // out. If CreateWidgetModel ever reorders or inserts parameters of matching types,
            // these values shift silently. No file name is given here, unlike the step-7 images;
            // only the data type ChosenJalbevikImage tells this image apart.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("507b6cc1-0a0a-4be2-bce8-96cf47d2158b"),
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                8,
                WidgetType.ContentImage,
                WidgetDataType.ChosenJalbevikImage,
                "8 ContentImage",
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                null,
                double.MinValue,
                double.MinValue,
                false,
                false,
                null,
                null,
                ActionType.None,
                AttitudesEnum.None,
                CharacteristicsEnum.None,
                UsedHelpEnum.None,
                Guid.Empty,
                Guid.Empty,
                WidgetListType.None,
                2));
            // Passes null as its text key, so among its arguments only the data type
            // MyAwarenessWish distinguishes this bordered text item from the one on step 5.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("5e5487ae-a6ac-4060-871c-b53b1f98f972"),
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                9,
                WidgetType.TextItemBordered,
                WidgetDataType.MyAwarenessWish,
                "9 TextItemBordered",
                null));
            // The numbering continues after the bordered item (8 image, 9 item, 10 description). A
            // widget inserted before it would need the following numbers and the names that mirror
            // them raised together.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("36d3d407-84b5-47fc-8195-e8da83cdce17"),
                Guid.Parse("60809705-0a28-409d-a723-15d7347d6f6d"),
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription ",
                "Level3Etappe9Step3Text2"));

            return baseModelGuids;
        }

        /// <summary>
        /// Screen with a list widget placed between two descriptions, numbered 7, 8 and 9 after the
        /// shared 6 of the title and the counter.
        /// </summary>
        private List<BaseModelGuid> CreateStep4()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("1ae34c64-5765-4f90-b37b-22081adad8ab"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step4Headline",
                "Level_3 Etappe_9_Screen_4",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c2fde818-2db1-46f2-91cf-dfcf56f4b61d"),
                Guid.Parse("1ae34c64-5765-4f90-b37b-22081adad8ab"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step4Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4d01e444-4344-4bf4-b088-d46cfa675946"),
                Guid.Parse("1ae34c64-5765-4f90-b37b-22081adad8ab"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "4/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f6fd0636-253d-4ecc-a365-df55259bf4c0"),
                Guid.Parse("1ae34c64-5765-4f90-b37b-22081adad8ab"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step4Text1"
           ));
            // Passes a null text key and selects its content kind only through the named
            // widgetListType argument, MyAwarenessGoalsViewer. Step 10 uses the same widget shape
            // with MyCommunicationGoalsViewer.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a6d7655f-8347-4e07-8b0a-8f7d6fdb4832"),
                Guid.Parse("1ae34c64-5765-4f90-b37b-22081adad8ab"),
                8,
                 WidgetType.List,
                 WidgetDataType.None,
                 "8 List TextItemBordered",
                 null,
                 widgetListType: WidgetListType.MyAwarenessGoalsViewer));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("01f2105e-899a-417e-90a6-a94b8f354253"),
                Guid.Parse("1ae34c64-5765-4f90-b37b-22081adad8ab"),
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription ",
                "Level3Etappe9Step4Text2"));

            return baseModelGuids;
        }

        /// <summary>
        /// Short screen that ends with a bordered text bound to MyAwarenessAttitude instead of a
        /// second description.
        /// </summary>
        private List<BaseModelGuid> CreateStep5()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("248935ff-c108-4713-afa0-5819a43cbcb8"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step5Headline",
                "Level_3 Etappe_9_Screen_5",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8f07b457-3154-4b4e-a908-801a005ae96a"),
                Guid.Parse("248935ff-c108-4713-afa0-5819a43cbcb8"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step5Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("31846abc-e69d-43b9-af58-92cf0f8fd4e6"),
                Guid.Parse("248935ff-c108-4713-afa0-5819a43cbcb8"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "5/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a749f659-417d-4443-bcd3-fc60c36b3859"),
                Guid.Parse("248935ff-c108-4713-afa0-5819a43cbcb8"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step5Text1"
           ));
            // Same shape as the bordered item on step 3: a null text key with only the data type
            // set, here MyAwarenessAttitude.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("18aa5cc6-ebba-4b64-8e8c-8d7538aa2f63"),
                Guid.Parse("248935ff-c108-4713-afa0-5819a43cbcb8"),
                8,
                WidgetType.TextItemBordered,
                WidgetDataType.MyAwarenessAttitude,
                "8 TextItemBordered",
                null));

            return baseModelGuids;
        }

        /// <summary>
        /// Screen with seven checkmark items. The n-th checkmark has number 7 + n and text key
        /// Text(n + 1), so checkmark 3 gets number 10 and key "Level3Etappe9Step6Text4". That gives
        /// 1 step plus 10 widgets.
        /// </summary>
        private List<BaseModelGuid> CreateStep6()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step6Headline",
                "Level_3 Etappe_9_Screen_6",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("73c88e11-5f5c-42c2-94c7-3fb54bcb782e"),
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step6Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("1f51b7f9-5033-4f98-82e1-6c044a4d36be"),
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "6/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0a2c96a6-49b9-4e83-a6aa-bfa0533aace6"),
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step6Text1"
           ));
            // Positional form: eight nulls, two double.MinValue values, then true and false. In
            // this class the first flag after the doubles is true only on these checkmark widgets;
            // the step-3 image and the step-15 sliders pass false there.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("896d08b4-aab6-46c7-8111-4b4ccfb05c37"),
                 Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                 8,
                 WidgetType.TextItemCheckmark,
                 WidgetDataType.None,
                 "8 TextItemCheckmark 1 ",
                 "Level3Etappe9Step6Text2",
                 null, null, null, null, null, null, null, null,
                 double.MinValue,
                 double.MinValue,
                 true,
                 false));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("a86e1eb7-194c-429c-84b3-4b5a6dbe1d04"),
                 Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                 9,
                 WidgetType.TextItemCheckmark,
                 WidgetDataType.None,
                 "9 TextItemCheckmark 2 ",
                 "Level3Etappe9Step6Text3",
                 null, null, null, null, null, null, null, null,
                 double.MinValue,
                 double.MinValue,
                 true,
                 false));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e1137081-38a7-440e-83a5-b703f2b96aad"),
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                10,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "10 TextItemCheckmark 3 ",
                "Level3Etappe9Step6Text4",
                null, null, null, null, null, null, null, null,
                double.MinValue,
                double.MinValue,
                true,
                false));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0847baa2-112b-4a79-bfbc-1c1b24b6fac9"),
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                11,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "11 TextItemCheckmark 4 ",
                "Level3Etappe9Step6Text5",
                null, null, null, null, null, null, null, null,
                double.MinValue,
                double.MinValue,
                true,
                false));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("60b16829-6795-4254-9270-cd49dc2bf44b"),
                Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                12,
                WidgetType.TextItemCheckmark,
                WidgetDataType.None,
                "12 TextItemCheckmark 5 ",
                "Level3Etappe9Step6Text6",
                null, null, null, null, null, null, null, null,
                double.MinValue,
                double.MinValue,
                true,
                false));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("5518614a-89d0-4100-b1aa-cdac680354e9"),
                 Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                 13,
                 WidgetType.TextItemCheckmark,
                 WidgetDataType.None,
                 "13 TextItemCheckmark 6 ",
                 "Level3Etappe9Step6Text7",
                 null, null, null, null, null, null, null, null,
                 double.MinValue,
                 double.MinValue,
                 true,
                 false));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("eefb77ff-0a90-40ab-873a-99f4c0948add"),
                 Guid.Parse("b2bdc0b0-14f4-4694-bab4-7a46c240817a"),
                 14,
                 WidgetType.TextItemCheckmark,
                 WidgetDataType.None,
                 "14 TextItemCheckmark 7 ",
                 "Level3Etappe9Step6Text8",
                 null, null, null, null, null, null, null, null,
                 double.MinValue,
                 double.MinValue,
                 true,
                 false));
            return baseModelGuids;
        }

        /// <summary>
        /// Screen that alternates descriptions and fixed images: description 7, image 8,
        /// description 9, image 10, description 11.
        /// </summary>
        private List<BaseModelGuid> CreateStep7()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step7Headline",
                "Level_3 Etappe_9_Screen_7",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0502d906-cecb-4811-885b-1b59e2b079db"),
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step7Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("ad9a1d7a-1661-4805-850d-8402df16bc3b"),
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "7/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2d1dd2e0-85ba-4914-a67a-597b8b1481c5"),
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                "Level3Etappe9Step7Text1"));
            // Names the image by file name in the sixth position after the name string, so five
            // nulls fill the positions in between. The data type stays None because the file name
            // fixes the picture.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("8670de38-3f5c-43a8-a6f0-919b810b712b"),
                 Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                 8,
                 WidgetType.ContentImage,
                 WidgetDataType.None,
                 "8 ContentImage ",
                 null, null, null, null, null,
                 "wolke_check.png"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("966f62c2-8e13-493b-8eb8-99725739104f"),
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                9,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "9 ContentDescription",
                "Level3Etappe9Step7Text2"));
            // Second fixed image; it uses the same five-null padding to reach the file-name
            // position as the image above.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("45e75c0a-a670-42fc-9695-b1bce8aa9a51"),
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                10,
                WidgetType.ContentImage,
                WidgetDataType.None,
                "10 ContentImage ",
                null, null, null, null, null,
                "Achtsamkeit.png"
            ));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0be14b3b-5fed-4213-a979-2481b9981394"),
                Guid.Parse("a9a74308-e5cf-4ed4-8e71-9b3bc7e221fd"),
                11,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "11 ContentDescription ",
                "Level3Etappe9Step7Text3"));
            return baseModelGuids;
        }

        /// <summary>
        /// Title, counter "8/17", one description and one fixed image.
        /// </summary>
        private List<BaseModelGuid> CreateStep8()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("49a5a100-2c93-4109-8606-f20c19e66b61"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step8Headline",
                "Level_3 Etappe_9_Screen_8",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("eae4fcff-daa5-4d6e-882d-fe16a3cb7b35"),
                Guid.Parse("49a5a100-2c93-4109-8606-f20c19e66b61"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step8Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f80de8c5-027f-4b8c-8d18-dec86948b6ea"),
                Guid.Parse("49a5a100-2c93-4109-8606-f20c19e66b61"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "8/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("efc8b2c0-b35e-466f-a609-aa4113d2e54d"),
                Guid.Parse("49a5a100-2c93-4109-8606-f20c19e66b61"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step8Text1"));
            // Image given by file name through the five-null positional padding, as on step 7.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("fb7ce8cb-d270-46ed-bc90-e17fb6e27287"),
                 Guid.Parse("49a5a100-2c93-4109-8606-f20c19e66b61"),
                 8,
                 WidgetType.ContentImage,
                 WidgetDataType.None,
                 "8 ContentImage ",
                 null, null, null, null, null,
                 "mann_wolken.png"));
            return baseModelGuids;
        }

        /// <summary>
        /// Title, counter "9/17", one description and one fixed image.
        /// </summary>
        private List<BaseModelGuid> CreateStep9()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("affd9709-5a6c-4342-b24c-8551fe368fab"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step9Headline",
                "Level_3 Etappe_9_Screen_9",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("49961c43-4c55-4181-91bf-120bcdf27a5e"),
                Guid.Parse("affd9709-5a6c-4342-b24c-8551fe368fab"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step9Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6a7af469-c86a-4171-b3fd-756d0f5268ef"),
                Guid.Parse("affd9709-5a6c-4342-b24c-8551fe368fab"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "9/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("adb0470f-dcce-4ed0-8714-cb4cf2abec9a"),
                Guid.Parse("affd9709-5a6c-4342-b24c-8551fe368fab"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step9Text1"));
            // Same image padding as on steps 7 and 8; only the file name differs.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("115acf08-331c-4ca4-bb66-360a802ce511"),
                 Guid.Parse("affd9709-5a6c-4342-b24c-8551fe368fab"),
                 8,
                 WidgetType.ContentImage,
                 WidgetDataType.None,
                 "8 ContentImage ",
                 null, null, null, null, null,
                 "augen_pfeile.png"
));
            return baseModelGuids;
        }

        /// <summary>
        /// Like step 4, ends with a list widget instead of a second description.
        /// </summary>
        private List<BaseModelGuid> CreateStep10()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("b86e1655-9aa5-4142-8216-37aac4a64e6e"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step10Headline",
                "Level_3 Etappe_9_Screen_10",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("31f863e5-2418-4394-863b-d666741cca4f"),
                Guid.Parse("b86e1655-9aa5-4142-8216-37aac4a64e6e"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step10Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b1e18779-38e9-420d-b533-2cee06ed1e60"),
                Guid.Parse("b86e1655-9aa5-4142-8216-37aac4a64e6e"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "10/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a79b15e5-33d1-4d3c-81e1-1d2ca6e7bf9d"),
                Guid.Parse("b86e1655-9aa5-4142-8216-37aac4a64e6e"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step10Text1"));
            // List widget whose content kind comes only from widgetListType
            // MyCommunicationGoalsViewer; the text key is null.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("c4f28120-cf04-4e2e-a43b-edaa8eeaa090"),
                 Guid.Parse("b86e1655-9aa5-4142-8216-37aac4a64e6e"),
                 8,
                 WidgetType.List,
                 WidgetDataType.None,
                 "8 List TextItemBordered",
                 null,
                 widgetListType: WidgetListType.MyCommunicationGoalsViewer));
            return baseModelGuids;
        }

        /// <summary>
        /// The smallest regular screen in the class: a step with only title, counter "11/17" and
        /// one description.
        /// </summary>
        private List<BaseModelGuid> CreateStep11()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("47435ad0-faab-4d27-8e11-47376650468c"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step11Headline",
                "Level_3 Etappe_9_Screen_11",
                false,
                true,
                int.MaxValue,
                Guid.Empty));

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2a72c228-3c34-4b04-a62c-5e09c11e3bae"),
                Guid.Parse("47435ad0-faab-4d27-8e11-47376650468c"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step11Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("438e529c-ac0a-4432-b68e-9f07a668d684"),
                Guid.Parse("47435ad0-faab-4d27-8e11-47376650468c"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "11/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("faaf1614-1531-484d-99b0-0633e839a3d7"),
                Guid.Parse("47435ad0-faab-4d27-8e11-47376650468c"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step11Text1"));
            return baseModelGuids;
        }

        /// <summary>
        /// Title, counter "12/17", description and one fixed image.
        /// </summary>
        private List<BaseModelGuid> CreateStep12()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("31b641ab-2589-4626-87b6-274c69efcc44"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step12Headline",
                "Level_3 Etappe_9_Screen_12",
                false,
                true,
                int.MaxValue,
                Guid.Empty));

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4ed2c1d6-0880-4b9c-878e-4d2f7a4c9969"),
                Guid.Parse("31b641ab-2589-4626-87b6-274c69efcc44"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step12Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2ed0c1b9-f27d-442a-916f-33943f7822db"),
                Guid.Parse("31b641ab-2589-4626-87b6-274c69efcc44"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "12/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a8d2bf12-109d-4c96-8411-510a228c4a9b"),
                Guid.Parse("31b641ab-2589-4626-87b6-274c69efcc44"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step12Text1"));
            // Fixed image reached through the same five-null padding used on steps 7 to 9.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("5f88f5c3-eec1-49b1-bd64-598892eb1e95"),
                 Guid.Parse("31b641ab-2589-4626-87b6-274c69efcc44"),
                 8,
                 WidgetType.ContentImage,
                 WidgetDataType.None,
                 "8 ContentImage ",
                 null, null, null, null, null,
                 "akzeptanz.png"));
            return baseModelGuids;
        }

        /// <summary>
        /// Title, counter "13/17", description and an activity counter bound to ExerciseHours.
        /// </summary>
        private List<BaseModelGuid> CreateStep13()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("3b5b9d75-ea41-4917-b76f-dc6954b64710"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step13Headline",
                "Level_3 Etappe_9_Screen_13",
                false,
                true,
                int.MaxValue,
                Guid.Empty));

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("864f1644-eeca-457d-b525-cb9887a17d9d"),
                Guid.Parse("3b5b9d75-ea41-4917-b76f-dc6954b64710"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step13Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("9eec3d18-831b-4fe7-bb10-7d8d4fb93d58"),
                Guid.Parse("3b5b9d75-ea41-4917-b76f-dc6954b64710"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "13/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4d3c67ea-8d9e-4672-ab7c-fe54db162081"),
                Guid.Parse("3b5b9d75-ea41-4917-b76f-dc6954b64710"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step13Text1"));
            // Passes null in the text-key position and puts "Level3Etappe9Step13Text2" in the next
            // position instead. Its name string differs from its WidgetType.ActivityCounter
            // argument; the type argument is the value passed as type.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("db0599b7-e57c-4397-8e2d-570f2c17c1be"),
                 Guid.Parse("3b5b9d75-ea41-4917-b76f-dc6954b64710"),
                 8,
                 WidgetType.ActivityCounter,
                 WidgetDataType.ExerciseHours,
                 "8 ChartWithText 1",
                 null,
                 "Level3Etappe9Step13Text2"));
            return baseModelGuids;
        }

        /// <summary>
        /// Title, counter "14/17", description and a progress overview widget.
        /// </summary>
        private List<BaseModelGuid> CreateStep14()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("b155fa0e-f6fe-43bc-ab7a-aab2591bff6f"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step14Headline",
                "Level_3 Etappe_9_Screen_14",
                false,
                true,
                int.MaxValue,
                Guid.Empty));

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b9925781-cbf1-4e08-b4e2-31fdc23a532d"),
                Guid.Parse("b155fa0e-f6fe-43bc-ab7a-aab2591bff6f"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step14Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("f00b9c19-f2bb-46da-86c9-a6fe2f1f872d"),
                Guid.Parse("b155fa0e-f6fe-43bc-ab7a-aab2591bff6f"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "14/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("b4d6f2d9-13dd-42a1-bd3c-8f9da252bc8c"),
                Guid.Parse("b155fa0e-f6fe-43bc-ab7a-aab2591bff6f"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step14Text1"));
            // The shortest widget call in the class: it stops after the name string and passes no
            // text key, so the widget gets neither text nor bound data (WidgetDataType.None).
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("0b265f05-8d65-44d3-9852-833cd70f7676"),
                 Guid.Parse("b155fa0e-f6fe-43bc-ab7a-aab2591bff6f"),
                 8,
                 WidgetType.ProgressOverview,
                 WidgetDataType.None,
                 "8 ProgressOverview"));

            return baseModelGuids;
        }

        /// <summary>
        /// Screen with two sliders bound to the same data, TinitusBurdenValue, and the same
        /// middle-text key: a display-only slider first and an editable slider last, with
        /// descriptions in between.
        /// </summary>
        private List<BaseModelGuid> CreateStep15()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step15Headline",
                "Level_3 Etappe_9_Screen_15",
                false,
                true,
                int.MaxValue,
                Guid.Empty));

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6b9de7ee-56af-45ba-bf77-145867386017"),
                Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle",
                "Level3Etappe9Step15Headline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("0a150f58-e17d-4632-b8bc-1a74694d9864"),
                Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "15/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a4ff8dfc-67d2-4bc3-baa0-9e8c3cc4c3d4"),
                Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription",
                "Level3Etappe9Step15Text1"));
            // Display-only slider in the long positional form; all optional values are defaults
            // except the trailing 3, where the step-3 image passes 2. Its two Guid positions stay
            // Guid.Empty, unlike the editable slider below.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("d49cf76a-64f5-4b27-8dcd-ba4fe0db3c83"),
                Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                8,
                WidgetType.TextItemSliderDisplayOnly,
                WidgetDataType.TinitusBurdenValue,
                "8 TextItemSliderDisplayOnly",
                "OnboardingPage6SliderMiddleText",
                null, null, null, null, null, null, null, null,
                double.MinValue,
                double.MinValue,
                false,
                false,
                null,
                null,
                ActionType.None,
                AttitudesEnum.None,
                CharacteristicsEnum.None,
                UsedHelpEnum.None,
                Guid.Empty,
                Guid.Empty,
                WidgetListType.None,
                3));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("68553ae4-c35e-4aed-9108-2ea00989fbe4"),
                 Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                 9,
                 WidgetType.ContentDescription,
                 WidgetDataType.None,
                 "9 ContentDescription",
                 "Level3Etappe9Step15Text2"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("dfff4321-165c-429a-905e-499ce20507ea"),
                 Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                 10,
                 WidgetType.ContentDescription,
                 WidgetDataType.None,
                 "9 ContentDescription"));
            // Editable slider with the same data type and key as the display-only one above. In
            // the two Guid positions that are Guid.Empty elsewhere it passes step 16b's id
            // (5a2c0070-…) and step 16c's id (9b1e46a2-…), matching the two ids that step 1 passes
            // as named switchPageNavigationOption arguments.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("6d877765-3cba-4c49-979a-bf73e4e428f2"),
                 Guid.Parse("baffc580-f47b-4a67-a6e0-6892e17d41cc"),
                 11,
                 WidgetType.TextItemSlider,
                 WidgetDataType.TinitusBurdenValue,
                 "10 TextItemSlider",
                 "OnboardingPage6SliderMiddleText",
                 null, null, null, null, null, null, null, null,
                 double.MinValue,
                 double.MinValue,
                 false,
                 false,
                 null,
                 null,
                 ActionType.None,
                 AttitudesEnum.None,
                 CharacteristicsEnum.None,
                 UsedHelpEnum.None,
                 Guid.Parse("5a2c0070-4354-40f1-acc6-28b4958e0b34"),
                 Guid.Parse("9b1e46a2-80b9-4d6f-8ab8-e49b8726da9f"),
                 WidgetListType.None,
                 3));
            return baseModelGuids;
        }

        /// <summary>
        /// Variant of screen 16 built with a collection initializer like 2a. Its last step argument
        /// is step 17's id (3d460182-…), and its counter shows "16/17".
        /// </summary>
        private List<BaseModelGuid> CreateStep16a()
        {
            var baseModelGuids = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(
                Guid.Parse("0105a5ea-8121-44bc-96aa-3f69ef6a4cee"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step16aHeadline",
                "Level_3 Etappe_9_Screen_16a",
                false,
                true,
                int.MaxValue,
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36")),
            };

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
               Guid.Parse("0cb09c88-ee20-4a6d-b9ac-0c25e1b5e799"),
               Guid.Parse("0105a5ea-8121-44bc-96aa-3f69ef6a4cee"),
               6,
               WidgetType.ContentTitle,
               WidgetDataType.None,
               "6 ContentTitle ",
               "Level3Etappe9Step16aHeadline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("487b4b92-fc7f-4097-ac42-a20872297b21"),
                Guid.Parse("0105a5ea-8121-44bc-96aa-3f69ef6a4cee"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "16/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("2f5593c3-404b-4d19-a0ae-eb7d3ebf3f0a"),
                Guid.Parse("0105a5ea-8121-44bc-96aa-3f69ef6a4cee"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step16aText1"));

            return baseModelGuids;
        }

        /// <summary>
        /// Variant whose id, 5a2c0070-4354-40f1-acc6-28b4958e0b34, is the first Guid on the step-15
        /// editable slider. Like 16a it names step 17 as its follow-up and shows "16/17".
        /// </summary>
        private List<BaseModelGuid> CreateStep16b()
        {
            var baseModelGuids = new List<BaseModelGuid> {
                _widgetFactory.CreateStepModel(
                Guid.Parse("5a2c0070-4354-40f1-acc6-28b4958e0b34"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step16bHeadline",
                "Level_3 Etappe_9_Screen_16b",
                false,
                true,
                int.MaxValue,
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36")),
            };

            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("aa904c40-eef7-436c-a287-b394e964f916"),
                Guid.Parse("5a2c0070-4354-40f1-acc6-28b4958e0b34"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step16bHeadline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("8a8a3149-c083-419c-9217-567113ac6310"),
                Guid.Parse("5a2c0070-4354-40f1-acc6-28b4958e0b34"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "16/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a3332bec-3d8b-4d37-9dda-ea1d9e60cb3a"),
                Guid.Parse("5a2c0070-4354-40f1-acc6-28b4958e0b34"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step16bText1"));


            return baseModelGuids;
        }

        /// <summary>
        /// Variant whose id, 9b1e46a2-80b9-4d6f-8ab8-e49b8726da9f, is the second Guid on the
        /// step-15 slider. Like 2c, it passes Guid.Empty instead of a follow-up id.
        /// </summary>
        private List<BaseModelGuid> CreateStep16c()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("9b1e46a2-80b9-4d6f-8ab8-e49b8726da9f"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step16cHeadline",
                "Level_3 Etappe_9_Screen_16c",
                false,
                true,
                int.MaxValue,
                Guid.Empty));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("6411d131-67e1-44e2-99a9-f3bb7ed7d41e"),
                Guid.Parse("9b1e46a2-80b9-4d6f-8ab8-e49b8726da9f"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "Level3Etappe9Step16cHeadline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("79360d1d-ea7c-485f-a21e-5a2786d000c0"),
                Guid.Parse("9b1e46a2-80b9-4d6f-8ab8-e49b8726da9f"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "16/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("eb8c8cf3-fe3b-4649-865f-fd3542c73d57"),
                Guid.Parse("9b1e46a2-80b9-4d6f-8ab8-e49b8726da9f"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "Level3Etappe9Step16cText1"
           ));
            return baseModelGuids;
        }

        /// <summary>
        /// Final screen, counter "17/17". Its id is the follow-up named by 16a and 16b. Its text
        /// keys start with "Shared" instead of this stage's "Level3Etappe9" prefix.
        /// </summary>
        private List<BaseModelGuid> CreateStep17()
        {
            var baseModelGuids = new List<BaseModelGuid>();
            baseModelGuids.Add(_widgetFactory.CreateStepModel(
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                Guid.Parse("3fcb1f66-a59a-4017-91b7-03d32bb252e7"),
                "Level3Etappe9Step17Headline",
                "Level_3 Etappe_9_Screen_17",
                false,
                true,
                int.MaxValue,
                Guid.Empty));

            // The title uses the key SharedStepFeedbackHeadline instead of a stage-specific
            // headline key, unlike the headline key passed to the step model above.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("c0b464ee-49ca-4e98-bc71-ff5b1d19fcc8"),
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                6,
                WidgetType.ContentTitle,
                WidgetDataType.None,
                "6 ContentTitle ",
                "SharedStepFeedbackHeadline"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("e0ba4349-adaa-474d-bd78-064599e87ff7"),
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                6,
                WidgetType.StepCounter,
                WidgetDataType.None,
                "6 StepCounter",
                "17/17"));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("4c03275f-34e4-4ea7-9400-efb03b7b975b"),
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                7,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "7 ContentDescription ",
                "SharedStepFeedbackText1"));
            // First of two rating items, bound to FeedbackStarRating1 with ActionType.SetRating,
            // given through named arguments so no positional padding is needed.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("fbdb5394-6c5d-4331-9881-1dc2aefee122"),
                 Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                 8,
                 WidgetType.TextItemRating,
                 WidgetDataType.FeedbackStarRating1,
                 "8 TextItemRating 1 ",
                 "SharedStepFeedbackText2",
                 actionType: ActionType.SetRating));
            // Second rating item, identical in form to the first but bound to FeedbackStarRating2
            // and given the next number, 9.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("6770aed6-b08e-4d5a-a2bc-70dcb645ba8e"),
                 Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                 9,
                 WidgetType.TextItemRating,
                 WidgetDataType.FeedbackStarRating2,
                 "9 TextItemRating 2 ",
                 "SharedStepFeedbackText3",
                 actionType: ActionType.SetRating));
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                Guid.Parse("a541135d-461f-48bb-a10d-36ffa061609b"),
                Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                10,
                WidgetType.ContentDescription,
                WidgetDataType.None,
                "10 ContentDescription ",
                "SharedStepFeedbackText4"));
            // Text entry at number 11, the last widget of the stage, with data type None and the
            // shared key SharedMyFeedback as its text.
            baseModelGuids.Add(_widgetFactory.CreateWidgetModel(
                 Guid.Parse("0689e566-11b0-4647-abcc-2c6ed42322cd"),
                 Guid.Parse("3d460182-865b-4bb1-9609-7525f9ddbc36"),
                 11,
                 WidgetType.TextEntry,
                 WidgetDataType.None,
                 "11 TextEntry ",
                 "SharedMyFeedback"));
            return baseModelGuids;
        }
    }
}
